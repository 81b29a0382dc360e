/*
 * Shows a PoligonoConInteriores in a dockable tree and lets the user edit its contours from a
 * context menu: the root node is the outer contour and each child is one entry of
 * PoligonosInternos, in list order. Actualizar has to run first, because it stores the polygon
 * that every handler reads and builds the nodes whose Index the handlers use as list positions.
 * Edits change the shared polygon in place and then raise SeActualizoContornos, and node clicks
 * raise the selection events. The tree is not rebuilt by those handlers, so node indices match the
 * list only until its next change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LibreriaSecciones;
using WeifenLuo.WinFormsUI.Docking;

namespace Secciones_3_Solucion
{
    public partial class frmDock_Contornos : DockContent
    {
        /// <summary>
        /// Builds the designer controls, including a sample tree that the first call to Actualizar
        /// replaces.
        /// </summary>
        public frmDock_Contornos()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stays null until Actualizar runs. The add, convert and import handlers dereference it
        /// without a check.
        /// </summary>
        PoligonoConInteriores _PoligPrincipal;
        /// <summary>
        /// Holds a position in PoligonosInternos, or -1 for the outer contour. It changes on a node
        /// click, and Actualizar sets it to -1 when it selects the root node.
        /// </summary>
        public int PoligonoInternoSeleccionadoIndex = 0;

        #region "Actualizar"
        /// <summary>
        /// None of these events carry arguments, and each is raised only after a null check.
        /// Subscribers have to read the polygon and PoligonoInternoSeleccionadoIndex themselves.
        /// </summary>
        public delegate void SeActualizoContornosDelegado();
        public event SeActualizoContornosDelegado SeActualizoContornos;
        public delegate void SeSeleccionoContornoExternoDelegado();
        public event SeSeleccionoContornoExternoDelegado SeSeleccionoContornoExterno;
        public delegate void SeSeleccionoContornoInternoDelegado();
        public event SeSeleccionoContornoInternoDelegado SeSeleccionoContornoInterno;

        /// <summary>
        /// Rebuilds the whole tree from the given polygon and resets the selection to the outer
        /// contour.
        /// </summary>
        public void Actualizar(PoligonoConInteriores PoligPrincipal)
        {
            _PoligPrincipal = PoligPrincipal;

            // Removes the designer sample nodes and any tree left from an earlier call.
            trvContornos.Nodes.Clear();

            // The root node always stands for the outer contour, and its children stand for the voids.
            TreeNode nodo = trvContornos.Nodes.Add(_PoligPrincipal.Descripcion);
            foreach (Poligono polig in _PoligPrincipal.PoligonosInternos)
            {
                // Children are added in list order, so a list of three voids gives nodes with
                // Index 0, 1 and 2, matching their positions in PoligonosInternos.
                TreeNode nodoInterno = nodo.Nodes.Add(polig.Descripcion);
                // Only the voids are styled by their EsActivo state. The root keeps its default
                // look.
                ActivarNodo(nodoInterno, polig.EsActivo);
            }

            trvContornos.ExpandAll();
            trvContornos.SelectedNode = nodo;
            PoligonoInternoSeleccionadoIndex = -1;
        }

        /// <summary>
        /// Both fonts are created once per type and shared by every node and every instance of the
        /// panel.
        /// </summary>
        static readonly Font FuenteActiva = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular);
        static readonly Font FuenteExcluida = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);

        /// <summary>
        /// Active voids are drawn black and regular, and excluded ones dark gray and italic. Every
        /// node shares the same two fonts.
        /// </summary>
        private void ActivarNodo(TreeNode nodo, bool Modo)
        {
            if (Modo)
            {
                nodo.ForeColor = Color.Black;
                nodo.NodeFont = FuenteActiva;
            }
            else
            {
                nodo.ForeColor = Color.DarkGray;
                nodo.NodeFont = FuenteExcluida;
            }
        }
        #endregion

        #region "Eventos"
        /// <summary>
        /// Records which contour was clicked and tells subscribers which kind it was. Clicks on
        /// nodes deeper than level 1 fall through without a change.
        /// </summary>
        private void trvContornos_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            switch (e.Node.Level)
            {
                case 0: //Principal
                    // -1 means the outer contour is selected; the CSV export relies on
                    // this value to pick the outer contour instead of an entry of
                    // PoligonosInternos.
                    PoligonoInternoSeleccionadoIndex = -1;
                    if (SeSeleccionoContornoExterno != null)
                        SeSeleccionoContornoExterno();
                    break;
                case 1: //Subnodo = Poligonos internos
                    // A child's Index is its position among its siblings, which equals its
                    // position in PoligonosInternos while the tree matches the list.
                    PoligonoInternoSeleccionadoIndex = e.Node.Index;
                    if (SeSeleccionoContornoInterno != null)
                        SeSeleccionoContornoInterno();
                    break;
            }

        }
        #endregion

        #region "Menu"
        /// <summary>
        /// Adjusts the menu to the selected node. When no node is selected, only mnuAgregarContorno
        /// is disabled, and the other items keep whatever state the previous opening left them in.
        /// </summary>
        private void mnuTreeView_Opened(object sender, EventArgs e)
        {
            mnuAgregarContorno.Enabled = false;
            if (trvContornos.SelectedNode != null)
            {
                TreeNode nodo = trvContornos.SelectedNode;
                switch (nodo.Level)
                {
                    case 0: //Principal
                        mnuEliminarContorno.Enabled = false;
                        mnuAgregarContorno.Enabled = true;
                        // The predefined-contour item is set invisible in the designer, so
                        // enabling it here doesn't show it.
                        mnuAgregarContornoPredef.Enabled = true;
                        mnuIncluirContorno.Enabled = false;
                        mnuConvertirEnExterno.Enabled = false;
                        mnuConvertirEnInterno.Enabled = true;
                        mnuSumarVectorAContorno.Enabled = false;
                        break;
                    case 1: //Subnodo = Poligonos internos
                        // The polygon is read only so the include check mark can reflect its
                        // current EsActivo value.
                        Poligono polig = _PoligPrincipal.PoligonosInternos[nodo.Index];
                        mnuEliminarContorno.Enabled = true;
                        mnuAgregarContorno.Enabled = false;
                        mnuAgregarContornoPredef.Enabled = false;
                        mnuIncluirContorno.Enabled = true;
                        // The click handler flips this check mark, so it has to start equal to
                        // EsActivo.
                        mnuIncluirContorno.Checked = polig.EsActivo;
                        mnuConvertirEnExterno.Enabled = true;
                        mnuConvertirEnInterno.Enabled = false;
                        mnuSumarVectorAContorno.Enabled = true;
                        break;
                }
            }
        }
        #endregion

        #region "Menu - Eliminar"
        /// <summary>
        /// Asks for confirmation before looking at the selection. Choosing Yes on the root node
        /// removes nothing.
        /// </summary>
        private void mnuEliminarContorno_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Está seguro de eliminar el contorno seleccionado?", "Eliminar Contorno", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (trvContornos.SelectedNode != null)
                {
                    TreeNode nodo = trvContornos.SelectedNode;
                    switch (nodo.Level)
                    {
                        case 0: //Principal
                            break;
                        case 1: //Subnodo = Poligonos internos
                            // Later voids shift down by one position, so node indices are stale
                            // until the tree is rebuilt.
                            _PoligPrincipal.PoligonosInternos.RemoveAt(nodo.Index);
                            if (SeActualizoContornos != null)
                                SeActualizoContornos();
                            break;
                    }
                }
            }
        }
        #endregion

        #region "Menu - Agregar"
        private void mnuAgregarContorno_Click(object sender, EventArgs e)
        {
            Poligono _polNvo = new Poligono();
            // The number comes from the current count. With two voids the new one is named
            // "Contorno Interno 3". After a deletion, a name can match one already in the list.
            int n = _PoligPrincipal.PoligonosInternos.Count + 1;
            _polNvo.Descripcion = "Contorno Interno " + n.ToString();

            _PoligPrincipal.PoligonosInternos.Add(_polNvo);

            if (SeActualizoContornos != null)
                SeActualizoContornos();
        }

        #endregion

        #region "Vector"
        /// <summary>
        /// Shifts the whole section, outer contour included, by the X and Y entered in the dialog.
        /// Cancelling leaves the polygon untouched.
        /// </summary>
        private void mnuSumarVector_Click(object sender, EventArgs e)
        {
            frmSumarVector frmVec = new frmSumarVector();
            if (frmVec.ShowDialog() == DialogResult.OK)
            {
                _PoligPrincipal.SumarVector(frmVec.X, frmVec.Y, 0);
                if (SeActualizoContornos != null)
                    SeActualizoContornos();
            }
        }

        /// <summary>
        /// Shifts only the selected void. The dialog is shown before the selection is checked, so
        /// on the root node the entered values are discarded.
        /// </summary>
        private void mnuSumarVectorAContorno_Click(object sender, EventArgs e)
        {
            frmSumarVector frmVec = new frmSumarVector();
            if (frmVec.ShowDialog() == DialogResult.OK)
            {
                if (trvContornos.SelectedNode != null)
                {
                    TreeNode nodo = trvContornos.SelectedNode;
                    switch (nodo.Level)
                    {
                        case 0: //Principal
                            break;
                        case 1: //Subnodo = Poligonos internos
                            _PoligPrincipal.PoligonosInternos[nodo.Index].SumarVector(frmVec.X, frmVec.Y, 0);
                            if (SeActualizoContornos != null)
                                SeActualizoContornos();
                            break;
                    }
                }
            }
        }
        #endregion

        #region "Incluir"
        /// <summary>
        /// Toggles whether the selected void counts as a hole in the outer contour.
        /// </summary>
        private void mnuIncluirContorno_Click(object sender, EventArgs e)
        {
            if (trvContornos.SelectedNode != null)
            {
                TreeNode nodo = trvContornos.SelectedNode;
                switch (nodo.Level)
                {
                    case 0: //Principal
                        break;
                    case 1: //Subnodo = Poligonos internos
                        Poligono polig = _PoligPrincipal.PoligonosInternos[nodo.Index];
                        // The new state is the opposite of the current check mark, and the mark is
                        // flipped right after, so both stay equal. Example: a checked void becomes
                        // EsActivo false, loses its check and is drawn gray italic.
                        polig.EsActivo = !mnuIncluirContorno.Checked;
                        mnuIncluirContorno.Checked = !mnuIncluirContorno.Checked;
                        ActivarNodo(nodo, polig.EsActivo);
                        // Raises the outer-contour selection event rather than
                        // SeActualizoContornos, so the tree keeps its nodes and selection.
                        if (SeSeleccionoContornoExterno != null)
                            SeSeleccionoContornoExterno();
                        break;
                }
            }
        }
        #endregion

        #region "Convertir en ..."
        /// <summary>
        /// Adds a new void holding the outer contour's points in the same order. The outer contour
        /// keeps its own points.
        /// </summary>
        private void mnuConvertirEnInterno_Click(object sender, EventArgs e)
        {
            Poligono _nvoPoligono = new Poligono();
            foreach (Punto punto in _PoligPrincipal.Puntos)
            {
                _nvoPoligono.Puntos.Add(punto);
            }
            _nvoPoligono.Descripcion = "Contorno Interno";
            _nvoPoligono.Informacion = "Este contorno interno copió todos los puntos del contorno externo.";

            _PoligPrincipal.PoligonosInternos.Add(_nvoPoligono);

            if (SeActualizoContornos != null)
                SeActualizoContornos();
        }

        /// <summary>
        /// Replaces the outer contour's points with those of the selected void and renames it. The
        /// void itself stays in PoligonosInternos.
        /// </summary>
        private void mnuConvertirEnExterno_Click(object sender, EventArgs e)
        {
            if (trvContornos.SelectedNode != null)
            {
                TreeNode nodo = trvContornos.SelectedNode;
                switch (nodo.Level)
                {
                    case 0: //Principal
                        break;
                    case 1: //Subnodo = Poligonos internos
                        Poligono polig = _PoligPrincipal.PoligonosInternos[nodo.Index];

                        // The old outer points are cleared first, so the result holds only the
                        // void's points, not a mix of both.
                        _PoligPrincipal.Puntos.Clear();
                        foreach (Punto punto in polig.Puntos)
                        {
                            _PoligPrincipal.Puntos.Add(punto);
                        }
                        _PoligPrincipal.Descripcion = "Contorno Externo";
                        _PoligPrincipal.Informacion = "Este contorno copió todos los puntos de un contorno interno.";

                        if (SeActualizoContornos != null)
                            SeActualizoContornos();
                        break;
                }
            }
        }

        #region importar/exportar
        /// <summary>
        /// Loads a CSV file and appends it as a new void.
        /// </summary>
        private void AgregarDesdeExcelCSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Only the first polygon of the returned list is used. If the list is empty,
                    // the indexer throws, and the catch below reports it like any other load
                    // error.
                    List<Poligono> _poligObj = Util.CargarArchivoCSV(openFileDialog1.FileName, "Contorno Interno CSV");

                    // Any exception from loading or adding is caught and shown with its message
                    // and stack trace, and the polygon is then left unchanged.
                    _PoligPrincipal.PoligonosInternos.Add(_poligObj[0]);

                    if (SeActualizoContornos != null)
                        SeActualizoContornos();
                }
                catch (Exception _errorCarga)
                {
                    MessageBox.Show("No se pudo cargar el archivo.\r\n"
                                + _errorCarga.Message + "\r\n" + _errorCarga.StackTrace, "Error al cargar archivo",
                                MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }   
        }

        /// <summary>
        /// Exports the contour picked by PoligonoInternoSeleccionadoIndex, which is set by node
        /// clicks and by Actualizar, not by the tree's SelectedNode.
        /// </summary>
        private void comoArchivoDeExcelCSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Poligono _exportar;

                    // Index -1 exports the PoligonoConInteriores itself as a Poligono. Any other
                    // value indexes the list, and a stale index throws an error that the catch
                    // below reports.
                    if (PoligonoInternoSeleccionadoIndex == -1)
                        _exportar = _PoligPrincipal; //Contorno externo.
                    else
                        _exportar = _PoligPrincipal.PoligonosInternos[PoligonoInternoSeleccionadoIndex];

                    string _destino = saveFileDialog1.FileName;

                    Util.ExportarPoligonoComoCSV(_exportar, _destino);
                    MessageBox.Show("Se exportó el contorno seleccionado en el archivo: " + _destino,
                        "Exportación exitosa !!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception _errorGuardado)
                {
                    MessageBox.Show("No se pudo guardar el archivo.\r\n"
                                + _errorGuardado.Message + "\r\n" + _errorGuardado.StackTrace, "Error al exportar archivo CSV",
                                MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }
        #endregion

        #endregion
    }
}
