using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Administracion_de_Ruteros.Reporte
{
    /// <summary>
    /// Ticket de la hoja de tareas del rutero: su nombre, la fecha y hora, y una línea por cada tarea de
    /// la tabla recibida (las de la hoja con el filtro que tenía al imprimir).
    /// </summary>
    public partial class rpt_tareas_asignadasA_Rutero : GrapeCity.ActiveReports.SectionReport
    {
        public rpt_tareas_asignadasA_Rutero(string pNombreRutero, DateTime pFechaHora, DataTable pTareas, PgSqlConnection pConnection)
        {
            InitializeComponent();
            lblRutero.Text = pNombreRutero;
            lblFechaHora.Text = pFechaHora.ToString("dd/MM/yyyy hh:mm:ss tt");
            lblTotal.Text = pTareas.Rows.Count.ToString() + " Tareas";
            DataSource = pTareas;
        }
    }
}
