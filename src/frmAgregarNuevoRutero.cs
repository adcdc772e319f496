using System;
using System.Windows.Forms;

using Devart.Data.PostgreSql;

namespace Administracion_de_Ruteros
{
    /// <summary>
    /// Pide los datos de un nuevo rutero de la sucursal; quien lo abre hace el insert.
    /// </summary>
    public partial class frmAgregarNuevoRutero : Form
    {
        public frmAgregarNuevoRutero( PgSqlConnection pConnection, string pSucursal )
        {
            InitializeComponent();
            txtSucursal.Text = pSucursal;
        }

        public string NombreEmpleado   { get { return txtNombre.Text; } }
        public string SucursalEmpleado { get { return txtSucursal.Text; } }
        public string Telefono         { get { return txtTelefono.Text; } }
        public string CodigoEmpleado   { get { return txtCodigoEmpleado.Text; } }
    }
}
