using System.Linq;
using System.Windows.Forms;
using LibreriaSecciones;
using Xunit;

namespace Secciones_3_Solucion.Tests
{
    public class SumarVectorTests : Ventana
    {
        public SumarVectorTests()
        {
            seccion.Puntos.AddRange(Poligono("", 0, 0, 10, 0, 10, 10).Puntos);
            seccion.PoligonosInternos.Add(Poligono("Hueco A", 1, 1, 2, 2));
            seccion.PoligonosInternos.Add(Poligono("Hueco B", 5, 5));
            seccion.PoligonosInternos[1].EsActivo = false;
            frmContornos.Actualizar(seccion);
        }

        [Fact]
        public void SumarVectorMueveTodaLaSeccion()
        {
            Clic(Raiz);
            ElegirConDialogos("Sumar Vector (X,Y) a toda la Sección", Vector("3", "-2"));

            Assert.Equal(new double[] { 3, -2, 13, -2, 13, 8 }, Coordenadas(seccion));
            Assert.Equal(new double[] { 4, -1, 5, 0 }, Coordenadas(seccion.PoligonosInternos[0]));
            Assert.Equal(new double[] { 8, 3 }, Coordenadas(seccion.PoligonosInternos[1]));
        }

        [Fact]
        public void SumarVectorAUnContornoInternoMueveSoloEse()
        {
            Clic(Raiz);
            Elegir("Convertir en contorno interno");
            Clic(Raiz.Nodes[2]);
            ElegirConDialogos("Sumar Vector (X,Y) a este contorno interno", Vector("1", "4"));
            Clic(Raiz.Nodes[0]);
            ElegirConDialogos("Sumar Vector (X,Y) a este contorno interno", Vector("-1", "0"));

            Assert.Equal(new double[] { 1, 4, 11, 4, 11, 14 }, Coordenadas(seccion.PoligonosInternos[2]));
            Assert.Equal(new double[] { 0, 1, 1, 2 }, Coordenadas(seccion.PoligonosInternos[0]));
            Assert.Equal(new double[] { 5, 5 }, Coordenadas(seccion.PoligonosInternos[1]));
            Assert.Equal(new double[] { 0, 0, 10, 0, 10, 10 }, Coordenadas(seccion));
        }

        [Fact]
        public void CancelarOUnValorNoNumericoNoMuevenNada()
        {
            Clic(Raiz);
            ElegirConDialogos("Sumar Vector (X,Y) a toda la Sección", Contestar(DialogResult.Cancel));
            ElegirConDialogos("Sumar Vector (X,Y) a toda la Sección",
                Vector("abc", "1"), Contestar(DialogResult.OK), f => ((Form)f).CancelButton.PerformClick());

            Assert.Equal(new double[] { 0, 0, 10, 0, 10, 10 }, Coordenadas(seccion));
            Assert.Equal(new double[] { 1, 1, 2, 2 }, Coordenadas(seccion.PoligonosInternos[0]));
        }
    }
}
