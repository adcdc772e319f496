using System;
using System.Windows.Forms;

namespace Planillass.Huella_Digital
{
    /// <summary>
    /// Ventana del lector de huella (sustituto): el código de empleado escrito hace de dedo.
    /// </summary>
    public partial class frmLectorHuella : Form
    {
        public event EventHandler HuellaLeida;

        public frmLectorHuella()
        {
            InitializeComponent();
        }

        public string Codigo
        {
            get { return txtHuella.Text.Trim(); }
        }

        private void cmdLeer_Click(object sender, EventArgs e)
        {
            HuellaLeida?.Invoke(this, EventArgs.Empty);
            if (!IsDisposed)
            {
                txtHuella.Clear();
            }
        }
    }
}
