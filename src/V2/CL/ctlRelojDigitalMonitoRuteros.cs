using System;
using System.Windows.Forms;

namespace Administracion_de_Ruteros.V2.CL
{
    /// <summary>
    /// Reloj digital del monitor de ruteros: muestra la hora actual y la renueva cada segundo.
    /// </summary>
    public partial class ctlRelojDigitalMonitoRuteros : UserControl
    {
        public ctlRelojDigitalMonitoRuteros()
        {
            InitializeComponent();
            tmrReloj_Tick(this, EventArgs.Empty);
        }

        private void tmrReloj_Tick(object sender, EventArgs e)
        {
            lblHora.Text = DateTime.Now.ToString("hh:mm:ss tt");
        }
    }
}
