/*
 * Shows PostgreSQL position data on the embedded cMapa. The constructor immediately fills
 * dtPosiciones with each rutero's last position for the branch and plots one named point per row.
 * A later call to CargarMisionRutero replaces those points with one rutero's GPS ticks joined as a
 * route, and fills and shows the task list. It also looks up the rows kept in dtPosiciones to
 * title the form with the rutero's name. Load failures are reported through CajaDialogo.Error and
 * leave the form open.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Devart.Data.PostgreSql;

namespace Core.Mapas
{
    /// <summary>
    /// El mapa de misión: la última posición GPS de cada rutero de la sucursal, o con
    /// CargarMisionRutero el recorrido del día de un rutero y las tareas de su misión.
    /// </summary>
    public partial class frmMapaRutero : Form
    {
        PgSqlConnection psConnection;
        string sSucursal;
        /// <summary>
        /// Kept after loading so that CargarMisionRutero can look up a rutero's name by rutero_id.
        /// </summary>
        DataTable dtPosiciones = new DataTable();

        /// <summary>
        /// Passes through to the map; while true, each click on the map adds a point.
        /// </summary>
        public bool Habilitado_Para_PintarPunto
        {
            get { return cMapa1.Habilitado_Para_PintarPunto; }
            set { cMapa1.Habilitado_Para_PintarPunto = value; }
        }

        public frmMapaRutero(PgSqlConnection pConnection, string pSucursal)
        {
            InitializeComponent();
            psConnection = pConnection;
            sSucursal = pSucursal;
            CargarPosiciones();
        }

        private void CargarPosiciones()
        {
            try
            {
                PgSqlCommand pComm = new PgSqlCommand("select * from administracion_ruteros.ft_ultima_posicion_ruteros(:p_sucursal);", psConnection);
                pComm.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sSucursal;
                new PgSqlDataAdapter(pComm).Fill(dtPosiciones);
                foreach (DataRow row in dtPosiciones.Rows)
                {
                    cMapa1.Agregar(row["nombre"].ToString(), Convert.ToDouble(row["latitud"]), Convert.ToDouble(row["longitud"]));
                }
                // Reached only if every row converted, so after a failure the title keeps its
                // designer text.
                lblTitulo.Text = "Ruteros de la sucursal " + sSucursal + ": última posición GPS";
            }
            catch (Exception ex)
            {
                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudieron cargar las posiciones de los ruteros!", ex);
            }
        }

        /// <summary>
        /// Deja en el mapa solo los ticks GPS de hoy del rutero, unidos como su recorrido, y lista las
        /// tareas de su misión.
        /// </summary>
        public void CargarMisionRutero(int pRuteroID)
        {
            try
            {
                cMapa1.Limpiar();
                // Points are drawn and joined in the order in which the function returns the
                // ticks.
                cMapa1.Ruta = true;
                PgSqlCommand pComm = new PgSqlCommand("select * from administracion_ruteros.ft_ticks_gps_rutero_dia(:p_rutero_id);", psConnection);
                pComm.Parameters.Add("p_rutero_id", PgSqlType.Int).Value = pRuteroID;
                DataTable dtTicks = new DataTable();
                new PgSqlDataAdapter(pComm).Fill(dtTicks);
                foreach (DataRow row in dtTicks.Rows)
                {
                    // The hh and tt format gives a 12-hour clock time with the culture's AM/PM
                    // designator.
                    cMapa1.Agregar(Convert.ToDateTime(row["fecha_hora"]).ToString("hh:mm tt"), Convert.ToDouble(row["latitud"]), Convert.ToDouble(row["longitud"]));
                }

                PgSqlCommand pCommTareas = new PgSqlCommand("select * from administracion_ruteros.ft_tareas_mision_rutero(:p_rutero_id);", psConnection);
                pCommTareas.Parameters.Add("p_rutero_id", PgSqlType.Int).Value = pRuteroID;
                DataTable dtTareas = new DataTable();
                new PgSqlDataAdapter(pCommTareas).Fill(dtTareas);
                lstTareas.Items.Clear();
                foreach (DataRow row in dtTareas.Rows)
                {
                    // Only estado 2 counts as finished; every other value shows as pending.
                    lstTareas.Items.Add(row["descripcion"] + (Convert.ToInt32(row["estado"]) == 2 ? " (Finalizada)" : " (Pendiente)"));
                }
                lstTareas.Visible = true;

                DataRow[] Rutero = dtPosiciones.Select("rutero_id = " + pRuteroID);
                // If the rutero has no row among the branch positions, the title falls back to the
                // numeric id.
                lblTitulo.Text = "Misión de hoy: " + (Rutero.Length > 0 ? Rutero[0]["nombre"].ToString() : pRuteroID.ToString());
            }
            catch (Exception ex)
            {
                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo cargar la misión del rutero!", ex);
            }
        }
    }
}
