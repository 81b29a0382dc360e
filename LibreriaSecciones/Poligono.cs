using System.Collections.Generic;

namespace LibreriaSecciones
{
    /// <summary>
    /// Un contorno cerrado de la sección, dado por sus puntos en orden.
    /// </summary>
    public class Poligono
    {
        public string Descripcion { get; set; }
        public string Informacion { get; set; }
        /// <summary>
        /// Si el contorno se incluye como vacío en el contorno externo. Uno nuevo se incluye.
        /// </summary>
        public bool EsActivo { get; set; } = true;
        public List<Punto> Puntos { get; } = new List<Punto>();

        #region "Vector"
        public virtual void SumarVector(double x, double y, double z)
        {
            for (int i = 0; i < Puntos.Count; i++)
            {
                Punto punto = Puntos[i];
                Puntos[i] = new Punto { X = punto.X + x, Y = punto.Y + y, Z = punto.Z + z };
            }
        }
        #endregion
    }
}
