/*
 * Hosts the route-monitoring control: the constructor stores the connection, branch and user it
 * receives and hands them to the docked control, which does the work. The connection comes from
 * the caller. Closing the form closes it, and the finalizer closes and disposes it only when
 * closing did not suppress finalization.
 */
using Administracion_de_Ruteros.V2.Controles;
using Galnelin.Core.Users_Login;
using Devart.Data.PostgreSql;
using System;
using System.Windows.Forms;

namespace Administracion_de_Ruteros.V2.Pantallas
{
    public partial class frmMonitorRuterosV2 : Form
    {
        public string Pro_Sucursal { get; set; }
        public PgSqlConnection Pro_Conexion { get; set; }
        public UsersLogin Pro_Usuario { get; set; }

        public frmMonitorRuterosV2(PgSqlConnection pConexion, string pSucursal, UsersLogin pUsuario)
        {
            InitializeComponent();
            Pro_Sucursal = pSucursal;
            Pro_Conexion = pConexion;
            Pro_Usuario = pUsuario;
                        
            // Must come after InitializeComponent, which is what creates ctlPrincipal1.
            ctlPrincipal1.ConstruirControl(Pro_Conexion, Pro_Sucursal, Pro_Usuario);
        }

        ~frmMonitorRuterosV2()
        {
            Pro_Conexion.Close();
            Pro_Conexion.Dispose();
            Pro_Conexion = null;
        }

        private void frmMonitorRuterosV2_FormClosing(object sender, FormClosingEventArgs e)
        {
            Pro_Conexion.Close();
            // Closed here, so the finalizer must not close and dispose it again later, when the
            // caller may be using it.
            GC.SuppressFinalize(this);


        }
    }
}
