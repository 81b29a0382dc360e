using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LibreriaSecciones;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Secciones_3_Solucion.Tests
{
    /// <summary>
    /// Abre la ventana de contornos tal como la crea y la une Program, y la usa como un usuario:
    /// clic en un nodo, menú contextual y respuestas a los diálogos modales.
    /// </summary>
    public abstract class Ventana : IDisposable
    {
        protected readonly PoligonoConInteriores seccion;
        protected readonly frmDock_Contornos frmContornos;
        protected readonly TreeView arbol;

        protected Ventana()
        {
            frmContornos = Program.CrearVentana(out seccion);
            frmContornos.Show();
            arbol = frmContornos.Controls.OfType<TreeView>().Single();
        }

        public void Dispose()
        {
            frmContornos.Dispose();
        }

        protected TreeNode Raiz
        {
            get { return arbol.Nodes[0]; }
        }

        protected void Clic(TreeNode nodo)
        {
            arbol.SelectedNode = nodo;
            typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(arbol, new object[] { new TreeNodeMouseClickEventArgs(nodo, MouseButtons.Left, 1, 0, 0) });
        }

        /// <summary>
        /// Abre el menú contextual del árbol y devuelve su ítem con ese texto, también en un submenú.
        /// </summary>
        protected ToolStripMenuItem AbrirMenu(string texto)
        {
            arbol.ContextMenuStrip.Show(arbol, new Point(10, 10));
            Application.DoEvents();
            return Items(arbol.ContextMenuStrip.Items).Single(i => i.Text == texto);
        }

        static IEnumerable<ToolStripMenuItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>())
            {
                yield return item;
                foreach (ToolStripMenuItem hijo in Items(item.DropDownItems))
                    yield return hijo;
            }
        }

        protected void Elegir(string texto)
        {
            ToolStripMenuItem item = AbrirMenu(texto);
            Assert.True(item.Enabled, texto);
            item.PerformClick();
            arbol.ContextMenuStrip.Close();
        }

        /// <summary>
        /// Elige el ítem del menú y contesta en orden los diálogos modales que se abren mientras
        /// tanto, uno por paso. Devuelve sus títulos.
        /// </summary>
        protected List<string> ElegirConDialogos(string texto, params Action<Form>[] pasos)
        {
            List<string> titulos = new List<string>();
            Exception error = null;
            Form ultimo = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form dialogo = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dialogo == null || dialogo == ultimo || titulos.Count == pasos.Length)
                    return;
                ultimo = dialogo;
                titulos.Add(dialogo.Text);
                Action<Form> paso = pasos[titulos.Count - 1];
                // Fuera del Tick, que no vuelve a sonar mientras corre: un paso puede abrir otro diálogo.
                dialogo.BeginInvoke((MethodInvoker)delegate
                {
                    try
                    {
                        paso(dialogo);
                    }
                    catch (Exception e)
                    {
                        error = e;
                        dialogo.DialogResult = DialogResult.Cancel;
                    }
                });
            };
            timer.Start();
            try
            {
                Elegir(texto);
            }
            finally
            {
                timer.Dispose();
            }
            if (error != null)
                throw new Exception("Falló un paso en un diálogo", error);
            Assert.Equal(pasos.Length, titulos.Count);
            return titulos;
        }

        protected static Action<Form> Contestar(DialogResult respuesta)
        {
            return f => f.DialogResult = respuesta;
        }

        /// <summary>
        /// Deja el archivo en el diálogo de archivo del formulario (su campo privado) y devuelve
        /// el paso que lo acepta con su botón.
        /// </summary>
        protected Action<Form> Archivo(string campo, string archivo, string boton)
        {
            FileDialog dialogo = (FileDialog)typeof(frmDock_Contornos)
                .GetField(campo, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frmContornos);
            dialogo.FileName = archivo;
            return f => Controles(f).OfType<Button>().First(b => b.Text == boton).PerformClick();
        }

        static IEnumerable<Control> Controles(Control padre)
        {
            foreach (Control control in padre.Controls)
            {
                yield return control;
                foreach (Control hijo in Controles(control))
                    yield return hijo;
            }
        }

        protected static Action<Form> Vector(string x, string y)
        {
            return f =>
            {
                f.Controls["txtX"].Text = x;
                f.Controls["txtY"].Text = y;
                ((Button)f.Controls["btnAceptar"]).PerformClick();
            };
        }

        protected static string RutaTemporal()
        {
            return Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".csv");
        }

        protected static Poligono Poligono(string descripcion, params double[] xy)
        {
            Poligono polig = new Poligono { Descripcion = descripcion };
            for (int i = 0; i < xy.Length; i += 2)
                polig.Puntos.Add(new Punto { X = xy[i], Y = xy[i + 1] });
            return polig;
        }

        protected static double[] Coordenadas(Poligono polig)
        {
            return polig.Puntos.SelectMany(p => new[] { p.X, p.Y }).ToArray();
        }
    }
}
