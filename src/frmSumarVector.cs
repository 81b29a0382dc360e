using System;
using System.Windows.Forms;

namespace Secciones_3_Solucion
{
    public partial class frmSumarVector : Form
    {
        public frmSumarVector()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Los valores aceptados del vector.
        /// </summary>
        public double X { get; private set; }
        public double Y { get; private set; }

        #region "Eventos"
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            double x, y;
            if (double.TryParse(txtX.Text, out x) && double.TryParse(txtY.Text, out y))
            {
                X = x;
                Y = y;
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("Las componentes X e Y deben ser números.", "Sumar Vector",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion
    }
}
