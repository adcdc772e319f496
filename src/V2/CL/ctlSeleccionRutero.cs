/*
 * Loads the riders of one branch from a PostgreSQL function into a list box; callers run
 * ConstruirControl after construction, and each row then shows "nombre" while its selected value
 * is "rutero_id".
 */
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Administracion_de_Ruteros.V2.CL
{
    /// <summary>
    /// Selector de rutero del reporte DIARIO: lista los ruteros de la sucursal.
    /// </summary>
    public partial class ctlSeleccionRutero : UserControl
    {
        public ctlSeleccionRutero()
        {
            InitializeComponent();
        }

        public void ConstruirControl(PgSqlConnection pConexion, string pSucursal)
        {
            PgSqlCommand comando = new PgSqlCommand("select * from administracion_ruteros.ft_carga_detalle_rutero_v4(:p_sucursal);", pConexion);
            comando.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = pSucursal;
            DataTable dtRuteros = new DataTable();
            new PgSqlDataAdapter(comando).Fill(dtRuteros);
            lstRuteros.DisplayMember = "nombre";
            lstRuteros.ValueMember = "rutero_id";
            // The display and value columns are set before DataSource, so the list binds straight
            // to those columns.
            lstRuteros.DataSource = dtRuteros;
        }
    }
}
