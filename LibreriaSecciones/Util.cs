using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace LibreriaSecciones
{
    public static class Util
    {
        #region "CSV"
        /// <summary>
        /// Lee un archivo CSV con un punto por línea, "X,Y", con '.' como separador decimal. Una
        /// línea en blanco cierra un polígono y el punto siguiente empieza otro. Cada polígono
        /// recibe la descripción dada.
        /// </summary>
        public static List<Poligono> CargarArchivoCSV(string archivo, string descripcion)
        {
            List<Poligono> poligonos = new List<Poligono>();
            Poligono actual = null;
            foreach (string linea in File.ReadAllLines(archivo))
            {
                if (linea.Trim().Length == 0)
                {
                    actual = null;
                    continue;
                }
                if (actual == null)
                {
                    actual = new Poligono();
                    actual.Descripcion = descripcion;
                    poligonos.Add(actual);
                }
                string[] valores = linea.Split(',');
                actual.Puntos.Add(new Punto
                {
                    X = double.Parse(valores[0], CultureInfo.InvariantCulture),
                    Y = double.Parse(valores[1], CultureInfo.InvariantCulture)
                });
            }
            return poligonos;
        }

        /// <summary>
        /// Escribe los puntos propios del polígono en el formato que lee CargarArchivoCSV, con
        /// la precisión necesaria para leerlos de vuelta sin cambios.
        /// </summary>
        public static void ExportarPoligonoComoCSV(Poligono poligono, string archivo)
        {
            List<string> lineas = new List<string>();
            foreach (Punto punto in poligono.Puntos)
            {
                lineas.Add(punto.X.ToString("R", CultureInfo.InvariantCulture) + ","
                    + punto.Y.ToString("R", CultureInfo.InvariantCulture));
            }
            File.WriteAllLines(archivo, lineas);
        }
        #endregion
    }
}
