namespace Secciones_3_Solucion
{
    partial class frmDock_Contornos
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Contorno Interno 1");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Contorno Interno 2");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Contorno Interno 3");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Contorno Interno 4");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Seccion", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4});
            this.trvContornos = new System.Windows.Forms.TreeView();
            this.mnuTreeView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuAgregarContorno = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAgregarContornoPredef = new System.Windows.Forms.ToolStripMenuItem();
            this.circunferenciaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cuadradoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rectánguloToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.AgregarDesdeExcelCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEliminarContorno = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuConvertirEnInterno = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConvertirEnExterno = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuIncluirContorno = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.exportarContornoInternoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportarComoCSV = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSumarVector = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSumarVectorAContorno = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.mnuTreeView.SuspendLayout();
            this.SuspendLayout();
            // 
            // trvContornos
            // 
            this.trvContornos.ContextMenuStrip = this.mnuTreeView;
            this.trvContornos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvContornos.HideSelection = false;
            this.trvContornos.Location = new System.Drawing.Point(0, 2);
            this.trvContornos.Name = "trvContornos";
            treeNode1.Name = "Node1";
            treeNode1.Text = "Contorno Interno 1";
            treeNode2.Name = "Node2";
            treeNode2.Text = "Contorno Interno 2";
            treeNode3.Name = "Node3";
            treeNode3.Text = "Contorno Interno 3";
            treeNode4.Name = "Node5";
            treeNode4.Text = "Contorno Interno 4";
            treeNode5.Name = "Node0";
            treeNode5.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode5.Text = "Seccion";
            this.trvContornos.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode5});
            this.trvContornos.Size = new System.Drawing.Size(268, 143);
            this.trvContornos.TabIndex = 1;
            this.trvContornos.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvContornos_NodeMouseClick);
            // 
            // mnuTreeView
            // 
            this.mnuTreeView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAgregarContorno,
            this.mnuAgregarContornoPredef,
            this.toolStripMenuItem1,
            this.toolStripSeparator10,
            this.exportarContornoInternoToolStripMenuItem,
            this.toolStripMenuItem5,
            this.mnuEliminarContorno,
            this.toolStripSeparator9,
            this.mnuConvertirEnInterno,
            this.mnuConvertirEnExterno,
            this.toolStripSeparator11,
            this.mnuIncluirContorno,
            this.toolStripMenuItem3,
            this.mnuSumarVector,
            this.mnuSumarVectorAContorno});
            this.mnuTreeView.Name = "contextMenuStrip1";
            this.mnuTreeView.Size = new System.Drawing.Size(293, 276);
            this.mnuTreeView.Opened += new System.EventHandler(this.mnuTreeView_Opened);
            // 
            // mnuAgregarContorno
            // 
            this.mnuAgregarContorno.Name = "mnuAgregarContorno";
            this.mnuAgregarContorno.Size = new System.Drawing.Size(292, 22);
            this.mnuAgregarContorno.Text = "Agregar contorno interno";
            this.mnuAgregarContorno.Click += new System.EventHandler(this.mnuAgregarContorno_Click);
            // 
            // mnuAgregarContornoPredef
            // 
            this.mnuAgregarContornoPredef.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.circunferenciaToolStripMenuItem,
            this.cuadradoToolStripMenuItem,
            this.rectánguloToolStripMenuItem});
            this.mnuAgregarContornoPredef.Enabled = false;
            this.mnuAgregarContornoPredef.Name = "mnuAgregarContornoPredef";
            this.mnuAgregarContornoPredef.Size = new System.Drawing.Size(292, 22);
            this.mnuAgregarContornoPredef.Text = "Agregar contorno interno predefinido";
            this.mnuAgregarContornoPredef.Visible = false;
            // 
            // circunferenciaToolStripMenuItem
            // 
            this.circunferenciaToolStripMenuItem.Enabled = false;
            this.circunferenciaToolStripMenuItem.Name = "circunferenciaToolStripMenuItem";
            this.circunferenciaToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.circunferenciaToolStripMenuItem.Text = "Circunferencia";
            // 
            // cuadradoToolStripMenuItem
            // 
            this.cuadradoToolStripMenuItem.Enabled = false;
            this.cuadradoToolStripMenuItem.Name = "cuadradoToolStripMenuItem";
            this.cuadradoToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.cuadradoToolStripMenuItem.Text = "Cuadrado";
            // 
            // rectánguloToolStripMenuItem
            // 
            this.rectánguloToolStripMenuItem.Enabled = false;
            this.rectánguloToolStripMenuItem.Name = "rectánguloToolStripMenuItem";
            this.rectánguloToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.rectánguloToolStripMenuItem.Text = "Rectángulo";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AgregarDesdeExcelCSVToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(292, 22);
            this.toolStripMenuItem1.Text = "Agregar contorno interno desde archivo";
            // 
            // AgregarDesdeExcelCSVToolStripMenuItem
            // 
            this.AgregarDesdeExcelCSVToolStripMenuItem.Name = "AgregarDesdeExcelCSVToolStripMenuItem";
            this.AgregarDesdeExcelCSVToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.AgregarDesdeExcelCSVToolStripMenuItem.Text = "Desde archivo Excel (CSV)";
            this.AgregarDesdeExcelCSVToolStripMenuItem.Click += new System.EventHandler(this.AgregarDesdeExcelCSVToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(289, 6);
            // 
            // mnuEliminarContorno
            // 
            this.mnuEliminarContorno.Name = "mnuEliminarContorno";
            this.mnuEliminarContorno.Size = new System.Drawing.Size(292, 22);
            this.mnuEliminarContorno.Text = "Eliminar contorno interno";
            this.mnuEliminarContorno.Click += new System.EventHandler(this.mnuEliminarContorno_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(289, 6);
            // 
            // mnuConvertirEnInterno
            // 
            this.mnuConvertirEnInterno.Name = "mnuConvertirEnInterno";
            this.mnuConvertirEnInterno.Size = new System.Drawing.Size(292, 22);
            this.mnuConvertirEnInterno.Text = "Convertir en contorno interno";
            this.mnuConvertirEnInterno.Click += new System.EventHandler(this.mnuConvertirEnInterno_Click);
            // 
            // mnuConvertirEnExterno
            // 
            this.mnuConvertirEnExterno.Name = "mnuConvertirEnExterno";
            this.mnuConvertirEnExterno.Size = new System.Drawing.Size(292, 22);
            this.mnuConvertirEnExterno.Text = "Convertir en contorno externo";
            this.mnuConvertirEnExterno.Click += new System.EventHandler(this.mnuConvertirEnExterno_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(289, 6);
            // 
            // mnuIncluirContorno
            // 
            this.mnuIncluirContorno.Checked = true;
            this.mnuIncluirContorno.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuIncluirContorno.Name = "mnuIncluirContorno";
            this.mnuIncluirContorno.Size = new System.Drawing.Size(292, 22);
            this.mnuIncluirContorno.Text = "Incluir como vacío en el contorno externo";
            this.mnuIncluirContorno.Click += new System.EventHandler(this.mnuIncluirContorno_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(289, 6);
            // 
            // exportarContornoInternoToolStripMenuItem
            // 
            this.exportarContornoInternoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExportarComoCSV});
            this.exportarContornoInternoToolStripMenuItem.Name = "exportarContornoInternoToolStripMenuItem";
            this.exportarContornoInternoToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            this.exportarContornoInternoToolStripMenuItem.Text = "Exportar contorno";
            // 
            // mnuExportarComoCSV
            // 
            this.mnuExportarComoCSV.Name = "mnuExportarComoCSV";
            this.mnuExportarComoCSV.Size = new System.Drawing.Size(221, 22);
            this.mnuExportarComoCSV.Text = "como archivo de Excel (CSV)";
            this.mnuExportarComoCSV.Click += new System.EventHandler(this.comoArchivoDeExcelCSVToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(289, 6);
            // 
            // mnuSumarVector
            // 
            this.mnuSumarVector.Name = "mnuSumarVector";
            this.mnuSumarVector.Size = new System.Drawing.Size(292, 22);
            this.mnuSumarVector.Text = "Sumar Vector (X,Y) a toda la Sección";
            this.mnuSumarVector.Click += new System.EventHandler(this.mnuSumarVector_Click);
            // 
            // mnuSumarVectorAContorno
            // 
            this.mnuSumarVectorAContorno.Name = "mnuSumarVectorAContorno";
            this.mnuSumarVectorAContorno.Size = new System.Drawing.Size(292, 22);
            this.mnuSumarVectorAContorno.Text = "Sumar Vector (X,Y) a este contorno interno";
            this.mnuSumarVectorAContorno.Click += new System.EventHandler(this.mnuSumarVectorAContorno_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Archivos Excel separados por comas (*.csv)|*.csv";
            this.openFileDialog1.Title = "Abrir archivo CSV";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Archivos Excel CSV (*.csv)|*.csv";
            this.saveFileDialog1.Title = "Exportar contorno como ...";
            // 
            // frmDock_Contornos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(268, 147);
            this.Controls.Add(this.trvContornos);
            this.HideOnClose = true;
            this.Name = "frmDock_Contornos";
            this.Opacity = 0.5D;
            this.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.ShowHint = WeifenLuo.WinFormsUI.Docking.DockState.DockRight;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TabText = "Contornos";
            this.Text = "frmDock_Contornos";
            this.TopMost = true;
            this.mnuTreeView.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TreeView trvContornos;
        private System.Windows.Forms.ContextMenuStrip mnuTreeView;
        private System.Windows.Forms.ToolStripMenuItem mnuAgregarContorno;
        private System.Windows.Forms.ToolStripMenuItem mnuAgregarContornoPredef;
        private System.Windows.Forms.ToolStripMenuItem circunferenciaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cuadradoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rectánguloToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem mnuEliminarContorno;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem mnuConvertirEnInterno;
        private System.Windows.Forms.ToolStripMenuItem mnuConvertirEnExterno;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem mnuIncluirContorno;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem exportarContornoInternoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuExportarComoCSV;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem mnuSumarVector;
        private System.Windows.Forms.ToolStripMenuItem mnuSumarVectorAContorno;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem AgregarDesdeExcelCSVToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
