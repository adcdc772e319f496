/*
 * Shows a row of report buttons. Most of them open report forms with the connection and branch
 * held in Pro_Conexion and Pro_sucursal. ConstruirControl, or the two properties, must be set
 * before any button that opens a form is used. The daily report button opens nothing itself; it
 * raises OnClicReporteDiario for the host to handle.
 */
using Administracion_de_Ruteros.V2.Reporte.Control;
using Devart.Data.PostgreSql;
using System;
using System.Windows.Forms;

namespace Administracion_de_Ruteros.V2.Controles
{
    public partial class ctlMenuReportesRuteros : UserControl
    {

        #region "Eventos del control"
        public event EventHandler OnClicReporteDiario;
        #endregion
        #region "Propiedades del control"
        public string Pro_sucursal
        {
            get;
            set;
        }

        public PgSqlConnection Pro_Conexion
        {
            get;
            set;
        }
        #endregion
        public ctlMenuReportesRuteros()
        {
            InitializeComponent();
        }

        private void cmdAsignacion_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the form modally and disposes it once the dialog closes.
        /// </summary>
        private void cmdRutero_Click(object sender, EventArgs e)
        {
                Administracion_de_Ruteros.ReporteTareasRuteros.Frm_Reporte_Tareas frm = new Administracion_de_Ruteros.ReporteTareasRuteros.Frm_Reporte_Tareas(Pro_Conexion, Pro_sucursal);
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Passes the button as sender to the host's handler.
        /// </summary>
        private void cmdDiario_Click(object sender, EventArgs e)
        {
           OnClicReporteDiario?.Invoke(sender, e);
        }
        /// <summary>
        /// Only stores the values. The forms read them when a button is clicked, so a later call
        /// changes what the next form receives.
        /// </summary>
        public void ConstruirControl(PgSqlConnection pConexion, string pSucursal)
        {
            Pro_Conexion = pConexion;
            Pro_sucursal = pSucursal;

        }

        private void cmdClientes_Click(object sender, EventArgs e)
        {
            frmReporteTareasClientes frm = new frmReporteTareasClientes(Pro_Conexion, Pro_sucursal,1);
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Opens the same form as cmdClientes_Click but passes 2 instead of 1.
        /// </summary>
        private void cmdAsignacion_Click_1(object sender, EventArgs e)
        {
            frmReporteTareasClientes frm = new frmReporteTareasClientes(Pro_Conexion, Pro_sucursal, 2);
            frm.ShowDialog();
            frm.Dispose();
        }
    }
}
