using System;
using System.Windows.Forms;

namespace Administracion_de_Ruteros
{
    /// <summary>
    /// Sustituto de la ventana principal del ERP (no se reconstruye): un contenedor MDI con la casilla
    /// ckBloqueoUser, que pausa la recarga del monitor. Abre como hija, maximizada, la ventana que recibe.
    /// </summary>
    public partial class frmPrincipal : Form
    {
        Form Ventana;

        public frmPrincipal(Form pVentana)
        {
            InitializeComponent();
            Ventana = pVentana;
            Ventana.MdiParent = this;
        }

        private void frmPrincipal_Load(object sender, EventArgs e)
        {
            Ventana.WindowState = FormWindowState.Maximized;
            Ventana.Show();
        }
    }
}
