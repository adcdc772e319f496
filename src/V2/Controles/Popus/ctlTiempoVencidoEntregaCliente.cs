/*
 * Loads rows for one branch from a PostgreSQL function into a typed table and shows them read-only
 * in a card grid. CargarControl stores the connection, opens it through VerificarConexion if
 * needed, refills the table and rebinds the grid; any error is only shown in a message box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Administracion_de_Ruteros.V2.DataSets;
using Devart.Data.PostgreSql;

namespace Administracion_de_Ruteros.V2.Controles.Popus
{
    public partial class ctlTiempoVencidoEntregaCliente : UserControl
    {

        public PgSqlConnection Conexion { get; set; }
        public string Pro_sucursal { get; set; }
        public ctlTiempoVencidoEntregaCliente()
        {
            InitializeComponent();
        }
        public void CargarControl(PgSqlConnection pconexion, string psucursal) {
            Conexion = pconexion;
            try
            {
                VerificarConexion();
                // Clearing first means a repeated call shows only the latest result instead of
                // adding to the old rows.
                dsFusibles.dtTiempoVencidoEntregaCliente.Clear();
                PgSqlDataAdapter da = new PgSqlDataAdapter(new PgSqlCommand("SELECT * FROM administracion_ruteros.ft_consultar_tiempo_vencido_entrega_cliente(:p_sucursal)", pconexion));

                da.SelectCommand.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = psucursal;

                da.Fill(dsFusibles.dtTiempoVencidoEntregaCliente);
                // The grid is bound straight to the table, replacing the binding source set at
                // design time.
                gridTiempoVencidoEntregaCliente.DataSource = dsFusibles.dtTiempoVencidoEntregaCliente;
            }
            catch (Exception error)
            {
                MessageBox.Show("EEROR \n"+error);
            }
        }
        public void VerificarConexion()
        {
            // Any state other than Open triggers Open, so a connection that is already open is
            // reused as it is.
            if (Conexion.State != System.Data.ConnectionState.Open)
            {
                Conexion.Open();
            }
        }
    }
}
