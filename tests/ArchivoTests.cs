using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LibreriaSecciones;
using Xunit;

namespace Secciones_3_Solucion.Tests
{
    public class ArchivoTests : Ventana
    {
        static string ArchivoTemporal(params string[] lineas)
        {
            string archivo = RutaTemporal();
            File.WriteAllLines(archivo, lineas);
            return archivo;
        }

        [Fact]
        public void ImportarAgregaElPrimerPoligonoDelArchivo()
        {
            string archivo = ArchivoTemporal("1,2", "3.5,-4", "", "9,9");

            ElegirConDialogos("Desde archivo Excel (CSV)", Archivo("openFileDialog1", archivo, "Open"));

            Poligono nuevo = seccion.PoligonosInternos.Single();
            Assert.Equal("Contorno Interno CSV", nuevo.Descripcion);
            Assert.Equal(new[] { 1, 2, 3.5, -4 }, Coordenadas(nuevo));
            Assert.Equal("Contorno Interno CSV", Raiz.Nodes[0].Text);
            File.Delete(archivo);
        }

        [Fact]
        public void ImportarUnArchivoVacioONoNumericoMuestraElErrorSinAgregar()
        {
            foreach (string archivo in new[] { ArchivoTemporal(), ArchivoTemporal("1,2", "x,3") })
            {
                Assert.Equal(new[] { "Error al cargar archivo" }, ElegirConDialogos("Desde archivo Excel (CSV)",
                    Archivo("openFileDialog1", archivo, "Open"), Contestar(DialogResult.OK)).Skip(1));
                Assert.Empty(seccion.PoligonosInternos);
                Assert.Empty(Raiz.Nodes);
                File.Delete(archivo);
            }
        }

        [Fact]
        public void CargarCSVLeeVariosPoligonosConPuntoDecimalEnCualquierCultura()
        {
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
            string archivo = ArchivoTemporal("", "0.5,1", "2,3", "", "", "-1.25,4", "");
            try
            {
                var poligonos = Util.CargarArchivoCSV(archivo, "Leido");

                Assert.Equal(2, poligonos.Count);
                Assert.All(poligonos, p => Assert.Equal("Leido", p.Descripcion));
                Assert.Equal(new[] { 0.5, 1, 2, 3 }, Coordenadas(poligonos[0]));
                Assert.Equal(new[] { -1.25, 4 }, Coordenadas(poligonos[1]));
                Assert.All(poligonos.SelectMany(p => p.Puntos), p => Assert.Equal(0, p.Z));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
                File.Delete(archivo);
            }
        }

        [Fact]
        public void ExportarEscribeElContornoElegidoYSeVuelveALeerIgual()
        {
            seccion.Puntos.AddRange(Poligono("", 0, 0, 10, 0, 10, 10).Puntos);
            seccion.PoligonosInternos.Add(Poligono("Hueco", 1.0 / 3, 0.1 + 0.2, -2.5e-7, 1e10));
            frmContornos.Actualizar(seccion);
            string archivo = RutaTemporal();

            Clic(Raiz.Nodes[0]);
            ElegirConDialogos("como archivo de Excel (CSV)",
                Archivo("saveFileDialog1", archivo, "Save"), Contestar(DialogResult.OK));
            Assert.Equal(Coordenadas(seccion.PoligonosInternos[0]),
                Coordenadas(Util.CargarArchivoCSV(archivo, "").Single()));
            File.Delete(archivo);

            Clic(Raiz);
            ElegirConDialogos("como archivo de Excel (CSV)",
                Archivo("saveFileDialog1", archivo, "Save"), Contestar(DialogResult.OK));
            Assert.Equal(new[] { "0,0", "10,0", "10,10" }, File.ReadAllLines(archivo));
            File.Delete(archivo);
        }

        [Fact]
        public void ConvertirEnInternoCopiaLosPuntosDelExterno()
        {
            seccion.Puntos.AddRange(Poligono("", 0, 0, 5, 0, 5, 5).Puntos);

            Elegir("Convertir en contorno interno");

            Poligono nuevo = seccion.PoligonosInternos.Single();
            Assert.Equal("Contorno Interno", nuevo.Descripcion);
            Assert.Equal(new double[] { 0, 0, 5, 0, 5, 5 }, Coordenadas(nuevo));
            Assert.Equal(new double[] { 0, 0, 5, 0, 5, 5 }, Coordenadas(seccion));
            Assert.Equal("Contorno Interno", Raiz.Nodes[0].Text);
        }

        [Fact]
        public void ConvertirEnExternoTomaLosPuntosDelVacio()
        {
            seccion.Descripcion = "Otro";
            seccion.Puntos.AddRange(Poligono("", 0, 0, 5, 0, 5, 5).Puntos);
            seccion.PoligonosInternos.Add(Poligono("Hueco", 1, 1, 2, 1, 2, 2, 1, 2));
            frmContornos.Actualizar(seccion);

            Clic(Raiz.Nodes[0]);
            Elegir("Convertir en contorno externo");

            Assert.Equal(new double[] { 1, 1, 2, 1, 2, 2, 1, 2 }, Coordenadas(seccion));
            Assert.Equal("Contorno Externo", seccion.Descripcion);
            Assert.Equal("Contorno Externo", Raiz.Text);
        }

        [Fact]
        public void IncluirAlternaElVacioYElEstiloDeSuNodo()
        {
            seccion.PoligonosInternos.Add(Poligono("Hueco"));
            frmContornos.Actualizar(seccion);

            Clic(Raiz.Nodes[0]);
            Elegir("Incluir como vacío en el contorno externo");
            Assert.False(seccion.PoligonosInternos[0].EsActivo);
            Assert.Equal(Color.DarkGray, Raiz.Nodes[0].ForeColor);
            Assert.True(Raiz.Nodes[0].NodeFont.Italic);

            Elegir("Incluir como vacío en el contorno externo");
            Assert.True(seccion.PoligonosInternos[0].EsActivo);
            Assert.Equal(Color.Black, Raiz.Nodes[0].ForeColor);
            Assert.False(Raiz.Nodes[0].NodeFont.Italic);
        }
    }
}
