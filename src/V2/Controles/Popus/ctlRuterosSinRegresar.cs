/*
 * Loads, for one branch, the rows returned by a PostgreSQL function into the dtRuteroSinRegresar
 * table and shows them as read-only cards in the designer's grid. CargarControl stores the
 * connection, opens it if needed through VerificarConexion, clears old rows, then fills; any
 * failure is shown in a message box.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Administracion_de_Ruteros.V2.Controles.Popus
{
    public partial class ctlRuterosSinRegresar : UserControl
    {
        public Devart.Data.PostgreSql.PgSqlConnection Conexion { get; set; } 
        public string Pro_sucursal { get; set; }
        public ctlRuterosSinRegresar()
        {
            InitializeComponent();
        }
        public void CargarControl(Devart.Data.PostgreSql.PgSqlConnection conexion, string Sucursal)
        {
            Conexion = conexion;
            try
            {
                VerificarConexion();

                // Clearing first stops repeated calls from appending rows to the previous results.
                dsFusibles.dtRuteroSinRegresar.Clear();

                string QUERY = "SELECT * FROM administracion_ruteros.ft_consultar_ruteros_sin_regresar_v2(:p_sucursal)";
                Devart.Data.PostgreSql.PgSqlCommand cmd = new Devart.Data.PostgreSql.PgSqlCommand(QUERY, conexion);
                cmd.Parameters.Add("p_sucursal", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = Sucursal;
                new Devart.Data.PostgreSql.PgSqlDataAdapter(cmd).Fill(dsFusibles.dtRuteroSinRegresar);

                gridRuteroSinRegresar.DataSource = dsFusibles.dtRuteroSinRegresar;
            }
            catch (Exception ex)
            {

                MessageBox.Show("EEROR \n" + ex);
            }

        }

        public void VerificarConexion()
        {
            // Conexion must already be set, as CargarControl does before calling this.
            if (Conexion.State != ConnectionState.Open)
            {
                Conexion.Open();
            }
        }
    }
}
