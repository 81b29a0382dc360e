using System;
using System.Windows.Forms;
using LibreriaSecciones;

namespace Secciones_3_Solucion
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(CrearVentana(out _));
        }

        /// <summary>
        /// Crea la sección y la ventana de contornos, y las une: cada cambio de los contornos
        /// vuelve a armar el árbol con la misma sección.
        /// </summary>
        internal static frmDock_Contornos CrearVentana(out PoligonoConInteriores seccion)
        {
            PoligonoConInteriores poligPrincipal = new PoligonoConInteriores();
            poligPrincipal.Descripcion = "Contorno Externo";

            frmDock_Contornos frmContornos = new frmDock_Contornos();
            frmContornos.SeActualizoContornos += delegate { frmContornos.Actualizar(poligPrincipal); };
            frmContornos.Actualizar(poligPrincipal);

            seccion = poligPrincipal;
            return frmContornos;
        }
    }
}
