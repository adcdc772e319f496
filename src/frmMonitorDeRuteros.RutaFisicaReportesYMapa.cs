/*
 * Partial form logic for the route monitor. A timer refreshes elapsed-time cells in the
 * physical-route task grid. Double-clicking the requisition or call-center grids loads the task
 * and opens its printable report. A button opens the routers' map on its own database connection.
 * Other handlers show or hide a flyout panel, open the task report form, and start the data loads
 * that run on background workers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Administracion_de_Ruteros
{
    public partial class frmMonitorDeRuteros : Form
    {
        /// <summary>
        /// Runs on every timer tick and walks every row of the route task grid. A row needs a
        /// check-out time before anything is computed. Rows without a check-in show a live counter.
        /// Rows with both times get a fixed interval once.
        /// </summary>
        private void timerRangoCheckRutaFisica_Tick(object sender, EventArgs e)
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow Fila in grTareasRutaFisica.Rows)
            {
                if (Fila.Cells["hora_check_out"].Value != null && Fila.Cells["hora_check_out"].Value != DBNull.Value)
                {
                    // No check-in yet means the task is still open, so the interval is measured
                    // against the current time.
                    if (Fila.Cells["hora_check_in"].Value == null || Fila.Cells["hora_check_in"].Value == DBNull.Value)
                    {
                        // Closed tasks keep whatever interval text they last had, because the
                        // counter is no longer recomputed.
                        if (Convert.ToInt32(Fila.Cells["estado_int"].Value) != 2) //Diferente de Cerrada
                        {
                            // The time comes from Galnelin.Core.Tools.Now with the connection
                            // rather than the local clock. It is fetched once per open row on
                            // every tick.
                            DateTime fecha_actual = Galnelin.Core.Tools.Now(psConnection);
                            DateTime fecha_check_out = Convert.ToDateTime(Fila.Cells["hora_check_out"].Value);
                            TimeSpan Interval_check = fecha_actual - fecha_check_out;
                            // Rebuilding from the components drops milliseconds and adds one
                            // second. For example, 0:01:59.6 becomes days 0, hours 0, minutes 1
                            // and seconds 60, which the constructor normalises to 00:02:00.
                            TimeSpan Interval_formato = new TimeSpan(Interval_check.Days, Interval_check.Hours, Interval_check.Minutes, Interval_check.Seconds+1);
                            // Holds the standard TimeSpan text, for example "02:03:04", or
                            // "1.02:03:04" once a day has passed.
                            Fila.Cells["interval_check"].Value = Interval_formato.ToString();
                            string tiempo = "TE:  ";
                            // The text counts whole hours, days included, so 25 hours reads as
                            // "25 horas".
                            if((int)Interval_formato.TotalHours>0)
                            {
                                if((int)Interval_formato.TotalHours==1)
                                {
                                    tiempo =tiempo+ ((int)Interval_formato.TotalHours).ToString() + " hora ";
                                }
                                else
                                {
                                    tiempo = tiempo + ((int)Interval_formato.TotalHours).ToString() + " horas ";
                                }
                            }
                            // Minutes and Seconds are the 0–59 components. Under one hour only
                            // they appear, as in "TE:  5 min 3 seg ".
                            tiempo = tiempo + Interval_formato.Minutes.ToString() + " min ";
                            tiempo = tiempo + Interval_formato.Seconds.ToString() + " seg ";
                            Fila.Cells["interval_check_s"].Value = tiempo;
                        }
                    }
                    else if (Fila.Cells["interval_check"].Value == null || Fila.Cells["interval_check"].Value == DBNull.Value)
                    {
                        DateTime fecha_check_in = Convert.ToDateTime(Fila.Cells["hora_check_in"].Value);
                        DateTime fecha_check_out = Convert.ToDateTime(Fila.Cells["hora_check_out"].Value);
                        // The interval is check-in minus check-out, so the check-out is treated as
                        // the starting time.
                        TimeSpan Interval = fecha_check_in - fecha_check_out;

                        // Unlike the open-task branch, no extra second is added here, and
                        // milliseconds are dropped.
                        TimeSpan Interval_formato = new TimeSpan(Interval.Days, Interval.Hours, Interval.Minutes, Interval.Seconds);
                        Fila.Cells["interval_check"].Value = Interval_formato.ToString();
                        string tiempo = "TE:  "; 
                        if ((int)Interval_formato.TotalHours > 0)
                        {
                            if ((int)Interval_formato.TotalHours == 1)
                            {
                                tiempo = tiempo + ((int)Interval_formato.TotalHours).ToString() + " hora ";
                            }
                            else
                            {
                                tiempo = tiempo + ((int)Interval_formato.TotalHours).ToString() + " horas ";
                            }
                        }
                        tiempo = tiempo + Interval_formato.Minutes.ToString() + " min ";
                        tiempo = tiempo + Interval_formato.Seconds.ToString() + " seg ";
                        Fila.Cells["interval_check_s"].Value = tiempo;                        
                    }                    
                }
                // These colours are reapplied to every row on every tick, including rows with no
                // check-out.
                Fila.Cells["hora_check_out"].Appearance.BackColor = Color.Purple;
                Fila.Cells["hora_check_out"].Appearance.ForeColor = Color.White;

                Fila.Cells["hora_check_in"].Appearance.ForeColor = Color.White;
                Fila.Cells["hora_check_in"].Appearance.BackColor = Color.MediumSeaGreen;
            }
        }

        private void grRequisiciones_DoubleClick(object sender, EventArgs e)
        {
            // Does nothing when there is no active row or its id is empty.
            if (grRequisiciones.ActiveRow != null && grRequisiciones.ActiveRow.Cells["id"].Value != null && grRequisiciones.ActiveRow.Cells["id"].Value != DBNull.Value)
            {
                int id = Convert.ToInt32(grRequisiciones.ActiveRow.Cells["id"].Value);
                Clases.Tarea mTarea = new Clases.Tarea(psConnection);
                // The report opens only if the task record loads. Otherwise the double-click is
                // silently ignored.
                if (mTarea.RecuperarRegistro(id))
                {
                    // The report is built from the requisition number stored on the loaded task,
                    // not from the grid id.
                    Galnelin.Reportes.rptRequisicion rpt = new Galnelin.Reportes.rptRequisicion(psConnection, sSucursal, mTarea.RequisicionNum);
                    // The target printer comes from the laser_printer1 app setting.
                    rpt.Document.Printer.PrinterName = System.Configuration.ConfigurationSettings.AppSettings["laser_printer1"];
                    MapaTalleres.frmReporteCarnet frm = new MapaTalleres.frmReporteCarnet(rpt);
                    // The viewer joins the same MDI parent as this form.
                    frm.MdiParent = this.MdiParent;
                    frm.Show();
                }

            }
        }

        private void grCallCenter_DoubleClick(object sender, EventArgs e)
        {
            if (grCallCenter.ActiveRow != null && grCallCenter.ActiveRow.Cells["id"].Value != null && grCallCenter.ActiveRow.Cells["id"].Value != DBNull.Value)
            {
                int id = Convert.ToInt32(grCallCenter.ActiveRow.Cells["id"].Value);
                Clases.Tarea mTarea = new Clases.Tarea(psConnection);
                if (mTarea.RecuperarRegistro(id))
                {
                    // Builds the invoice report for the task's invoice number as the original
                    // document.
                    Galnelin.CuentasxCobrar.Reporte.rptFacturacionDinamico3plg2 rpt = new Galnelin.CuentasxCobrar.Reporte.rptFacturacionDinamico3plg2(this.sSucursal, psConnection, mTarea.FacturaNum, Galnelin.Core.Utilidades.Caja.Original_Copia_Documento_Caja.Original);
                    // The thermal cash-register printer name comes from app settings.
                    rpt.Document.Printer.PrinterName = System.Configuration.ConfigurationSettings.AppSettings["impresora_termica_caja"];
                    MapaTalleres.frmReporteCarnet frm = new MapaTalleres.frmReporteCarnet(rpt);
                    frm.MdiParent = this.MdiParent;
                    frm.Show();
                }
            }
        }

        
        private void cmdVerMapaMision_Click(object sender, EventArgs e)
        {
            try
            {
                // The map gets a separate connection built from this form's connection string, so
                // it does not share psConnection.
                Devart.Data.PostgreSql.PgSqlConnection psConnection2 = new Devart.Data.PostgreSql.PgSqlConnection(psConnection.ConnectionString);

                #region defino conexion postgres administrador basica

                // The password is copied explicitly from the existing connection onto the new one.
                psConnection2.Password = psConnection.Password;

                #endregion
                // The connection is opened here and passed on already open. This handler does not
                // close it.
                psConnection2.Open();
                Core.Mapas.frmMapaRutero frm = new Core.Mapas.frmMapaRutero(psConnection2,this.sSucursal);
                // Habilitado_Para_PintarPunto is set to false before the map is shown.
                frm.Habilitado_Para_PintarPunto = false;
                frm.Show();
            }
            catch (Exception ex)
            {
                // Any failure while creating, opening or showing the map ends up in this error
                // dialog.
                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo abrir el mapa de los ruteros!", ex);
            }
            

        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Opens the flyout panel. cerrar_popup hides it again.
            flyoutPanel1.ShowPopup();
        }

        private void cerrar_popup(object sender, EventArgs e)
        {
            flyoutPanel1.HidePopup();

        }

        

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            // Unlike the report viewers, this form is shown without an MDI parent.
            Administracion_de_Ruteros.ReporteTareasRuteros.Frm_Reporte_Tareas frm = new ReporteTareasRuteros.Frm_Reporte_Tareas(this.psConnection, this.sSucursal);
            frm.Show();
            
        }


        private void bgwoRuteros_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the background worker's thread, so CargarDatosThread executes off the UI
            // thread.
            this.CargarDatosThread();
        }


        /// <summary>
        /// Loads pending tasks on the bgwkTareas worker thread.
        /// </summary>
        private void bgwkTareas_DoWork(object sender, DoWorkEventArgs e)
        {
            //Buscar Tareas Pendientes
            this.CargarTareasPendientesThread();
        }
    }
}
