using System.Collections.Generic;

namespace LibreriaSecciones
{
    /// <summary>
    /// El contorno externo de la sección con sus contornos internos (vacíos).
    /// </summary>
    public class PoligonoConInteriores : Poligono
    {
        public List<Poligono> PoligonosInternos { get; } = new List<Poligono>();

        #region "Vector"
        /// <summary>
        /// Mueve toda la sección: el contorno externo y cada contorno interno, incluido o no.
        /// </summary>
        public override void SumarVector(double x, double y, double z)
        {
            base.SumarVector(x, y, z);
            foreach (Poligono interno in PoligonosInternos)
            {
                interno.SumarVector(x, y, z);
            }
        }
        #endregion
    }
}
