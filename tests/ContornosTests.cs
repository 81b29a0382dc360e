using System.IO;
using System.Linq;
using System.Windows.Forms;
using LibreriaSecciones;
using Xunit;

namespace Secciones_3_Solucion.Tests
{
    public class ContornosTests : Ventana
    {
        [Fact]
        public void AlIniciarElArbolMuestraElContornoExternoYSusVacios()
        {
            Assert.Single(arbol.Nodes);
            Assert.Equal("Contorno Externo", Raiz.Text);
            Assert.Empty(Raiz.Nodes);
            Assert.Same(Raiz, arbol.SelectedNode);

            seccion.PoligonosInternos.Add(Poligono("Hueco A"));
            seccion.PoligonosInternos.Add(Poligono("Hueco B"));
            frmContornos.Actualizar(seccion);
            Assert.Equal(new[] { "Hueco A", "Hueco B" }, Raiz.Nodes.Cast<TreeNode>().Select(n => n.Text));
        }

        [Fact]
        public void ElClicEnUnNodoEligeElContornoYAvisa()
        {
            seccion.PoligonosInternos.Add(Poligono("Hueco A"));
            seccion.PoligonosInternos.Add(Poligono("Hueco B"));
            frmContornos.Actualizar(seccion);
            int externos = 0, internos = 0;
            frmContornos.SeSeleccionoContornoExterno += () => externos++;
            frmContornos.SeSeleccionoContornoInterno += () => internos++;

            Clic(Raiz.Nodes[1]);
            Assert.Equal(1, frmContornos.PoligonoInternoSeleccionadoIndex);
            Assert.Equal(new[] { 0, 1 }, new[] { externos, internos });

            Clic(Raiz);
            Assert.Equal(-1, frmContornos.PoligonoInternoSeleccionadoIndex);
            Assert.Equal(new[] { 1, 1 }, new[] { externos, internos });
        }

        [Fact]
        public void ElMenuHabilitaLoQueCorrespondeAlNodo()
        {
            string[] items = { "Agregar contorno interno", "Eliminar contorno interno",
                "Convertir en contorno interno", "Convertir en contorno externo",
                "Incluir como vacío en el contorno externo", "Sumar Vector (X,Y) a este contorno interno" };
            Poligono excluido = Poligono("Hueco");
            excluido.EsActivo = false;
            seccion.PoligonosInternos.Add(excluido);
            frmContornos.Actualizar(seccion);

            Clic(Raiz);
            AbrirMenu(items[0]);
            Assert.Equal(new[] { true, false, true, false, false, false }, items.Select(t => AbrirMenu(t).Enabled));

            Clic(Raiz.Nodes[0]);
            AbrirMenu(items[0]);
            Assert.Equal(new[] { false, true, false, true, true, true }, items.Select(t => AbrirMenu(t).Enabled));
            Assert.False(AbrirMenu(items[4]).Checked);
            arbol.ContextMenuStrip.Close();
        }

        [Fact]
        public void AgregarNumeraElNuevoContornoInterno()
        {
            Elegir("Agregar contorno interno");
            Elegir("Agregar contorno interno");

            Assert.Equal(new[] { "Contorno Interno 1", "Contorno Interno 2" },
                seccion.PoligonosInternos.Select(p => p.Descripcion));
            Assert.True(seccion.PoligonosInternos[1].EsActivo);
            Assert.Equal(new[] { "Contorno Interno 1", "Contorno Interno 2" },
                Raiz.Nodes.Cast<TreeNode>().Select(n => n.Text));
        }

        [Fact]
        public void EliminarPideConfirmacion()
        {
            seccion.PoligonosInternos.Add(Poligono("Hueco A"));
            seccion.PoligonosInternos.Add(Poligono("Hueco B"));
            frmContornos.Actualizar(seccion);

            Clic(Raiz.Nodes[0]);
            Assert.Equal(new[] { "Eliminar Contorno" },
                ElegirConDialogos("Eliminar contorno interno", Contestar(DialogResult.No)));
            Assert.Equal(2, Raiz.Nodes.Count);

            ElegirConDialogos("Eliminar contorno interno", Contestar(DialogResult.Yes));
            Assert.Equal(new[] { "Hueco B" }, seccion.PoligonosInternos.Select(p => p.Descripcion));
            Assert.Equal(new[] { "Hueco B" }, Raiz.Nodes.Cast<TreeNode>().Select(n => n.Text));
        }

        [Fact]
        public void ExportarSinClicTrasArmarElArbolEscribeElContornoExterno()
        {
            seccion.Puntos.AddRange(Poligono("", 0, 0, 4, 0, 4, 3).Puntos);
            Elegir("Agregar contorno interno");
            seccion.PoligonosInternos[0].Puntos.Add(new Punto { X = 1, Y = 1 });
            string archivo = RutaTemporal();

            ElegirConDialogos("como archivo de Excel (CSV)",
                Archivo("saveFileDialog1", archivo, "Save"), Contestar(DialogResult.OK));

            Assert.Equal(new[] { "0,0", "4,0", "4,3" }, File.ReadAllLines(archivo));
            File.Delete(archivo);

            Clic(Raiz.Nodes[0]);
            ElegirConDialogos("Eliminar contorno interno", Contestar(DialogResult.Yes));
            ElegirConDialogos("como archivo de Excel (CSV)",
                Archivo("saveFileDialog1", archivo, "Save"), Contestar(DialogResult.OK));

            Assert.Equal(new[] { "0,0", "4,0", "4,3" }, File.ReadAllLines(archivo));
            File.Delete(archivo);
        }
    }
}
