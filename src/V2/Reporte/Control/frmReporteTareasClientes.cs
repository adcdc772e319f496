/*
 * Only hosts the task detail control. It passes the connection, branch and type straight to that
 * control once InitializeComponent has created it, and leaves its own two properties unset.
 */
using Administracion_de_Ruteros.V2.Reporte.Control;
using Devart.Data.PostgreSql;
using System.Windows.Forms;

namespace Administracion_de_Ruteros.V2.Reporte.Control
{
    public partial class frmReporteTareasClientes : Form
    {
        public PgSqlConnection Pro_Conexion { get; set; }
        public string Pro_Sucursal { get; set; }

        public frmReporteTareasClientes(PgSqlConnection pConexion, string pSucursal, int pTipo)
        {
            InitializeComponent();
            ctlDetalleTareasClientes1.ConstruirControl(pConexion, pSucursal, pTipo);
        }
    }
}
