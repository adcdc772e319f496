/*
 * Loads the branch's tasks for the picked day from a PostgreSQL function into the read-only grid,
 * and reloads them each time the date changes; a failed load shows an error dialog and leaves the
 * grid as it was.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Devart.Data.PostgreSql;

namespace Administracion_de_Ruteros.ReporteTareasRuteros
{
    /// <summary>
    /// Las tareas de la sucursal por rutero en el día elegido, con su estado y sus horas de salida y
    /// de entrada.
    /// </summary>
    public partial class Frm_Reporte_Tareas : Form
    {
        PgSqlConnection psConnection;
        string sSucursal;

        public Frm_Reporte_Tareas(PgSqlConnection pConnection, string pSucursal)
        {
            InitializeComponent();
            psConnection = pConnection;
            sSucursal = pSucursal;
            dtFecha.Value = DateTime.Today;
            CargarTareas();
            // The handler is attached only after the first load, so setting the date to today
            // above does not run the query a second time.
            dtFecha.ValueChanged += new EventHandler(dtFecha_ValueChanged);
        }

        private void CargarTareas()
        {
            try
            {
                PgSqlCommand pComm = new PgSqlCommand("select * from administracion_ruteros.ft_reporte_tareas_ruteros(:p_sucursal, :p_fecha);", psConnection);
                pComm.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sSucursal;
                // Date drops any time of day the picker holds, so only the day is sent.
                pComm.Parameters.Add("p_fecha", PgSqlType.Date).Value = dtFecha.Value.Date;
                DataTable dtTareas = new DataTable();
                new PgSqlDataAdapter(pComm).Fill(dtTareas);
                // Each reload replaces the grid's table.
                dgvTareas.DataSource = dtTareas;
            }
            catch (Exception ex)
            {
                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo cargar el reporte de tareas!", ex);
            }
        }

        private void dtFecha_ValueChanged(object sender, EventArgs e)
        {
            CargarTareas();
        }
    }
}
