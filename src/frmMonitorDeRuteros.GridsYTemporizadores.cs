/*
 * Handles the monitor form's grid buttons and timers. A grid button click is dispatched on its
 * column key to reassign, delete, show tracking, open a map or show a requisition, and each
 * reassignment goes through the rutero selection dialog, ReasignarTarea, a refresh and then
 * reasignarUnPaso. timer1 refreshes the monitor unless the parent's lock checkbox is set, the
 * blink timers flash a tab button until it is clicked, and the Cronometro and RangoCheck timers
 * update elapsed-time cells on each row. Database work goes through the form's psConnection, and
 * the closing handler stops the timers it names.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System.Timers;
using Infragistics.Shared;
using Galnelin.Core.Acceso_Usuarios;
using Administracion_de_Ruteros.Clases;
using DevExpress.XtraGrid;

namespace Administracion_de_Ruteros
{
    public partial class frmMonitorDeRuteros : Form
    {
        /// <summary>
        /// Writes one tracking state for a document by calling a database function. The state id is
        /// derived from the document type and state, and a computed id of 0 means nothing is
        /// written.
        /// </summary>
        private void InsertarEstadoLogTrackin(TipoDocumentoLogTracking pTipoDoc, string NumDoc, EstadosRuteroLogTracking pEstado)
        {
            // Stays 0 for document types that the switch does not map, and the guard below then
            // skips the insert.
            int iEstadoID = 0;
            switch(pTipoDoc)
            {
                case TipoDocumentoLogTracking.Factura:
                    // For invoices the state's enum number is sent as is, so Reasignado goes out
                    // as 14 and NoDisponible as 16.
                    iEstadoID = Convert.ToInt32(pEstado);
                    break;
                case TipoDocumentoLogTracking.Requisicion:
                    // Requisitions keep only two states: Disponible gives 15, and any other state,
                    // NoDisponible included, gives 14.
                    if(pEstado == EstadosRuteroLogTracking.Disponible)
                    {
                        iEstadoID = 15;
                    }
                    else
                    {
                        iEstadoID = 14;
                    }
                    break;
                // Any other document type gives 0, so no row is written and no error is raised.
                default:
                    iEstadoID = 0;
                    break;
            }
            
            // Only positive ids reach the database, which means only the two mapped document types
            // do.
            if(iEstadoID > 0)
            {
                try
                {
                    // The current user's employee record is loaded only to build the name stored
                    // with the state.
                    Planillass.Clases.Empleado pEmp = new Planillass.Clases.Empleado(psConnection);
                    pEmp.CargarDatosEmpleado(UserActual.CodigoEmpleado);

                    Devart.Data.PostgreSql.PgSqlCommand pCommInfo = new Devart.Data.PostgreSql.PgSqlCommand(
                        @"select * from administracion_ruteros.v2_ft_inserta_estado_tracking_rutero_disponible_o_no_disponible (
                                                                                                                                  :p_tipo_documento,
                                                                                                                                  :p_num_documento,
                                                                                                                                  :p_sucursal,
                                                                                                                                  :p_estado_id,
                                                                                                                                  :p_codigo_em,
                                                                                                                                  :p_nombre)", psConnection);
                    // The document type goes out as its enum number, 1 for Factura and 2 for
                    // Requisicion, so those enum values are part of the database contract.
                    pCommInfo.Parameters.Add("p_tipo_documento", Devart.Data.PostgreSql.PgSqlType.Int).Value = Convert.ToInt32(pTipoDoc);
                    pCommInfo.Parameters.Add("p_num_documento", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = NumDoc;
                    // The branch comes from the form's sSucursal, not from the document.
                    pCommInfo.Parameters.Add("p_sucursal", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = sSucursal;
                    pCommInfo.Parameters.Add("p_estado_id", Devart.Data.PostgreSql.PgSqlType.Int).Value = iEstadoID;
                    pCommInfo.Parameters.Add("p_codigo_em", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = UserActual.CodigoEmpleado;
                    // The name is the first name, one space, then the first surname.
                    pCommInfo.Parameters.Add("p_nombre", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = pEmp.Primernombre+" "+pEmp.Primerapellido;
                    // The function's return value is discarded, and ExecuteScalar is used only to
                    // run it.
                    pCommInfo.ExecuteScalar();
                }
                catch(Exception pex)
                {
                    // A failure to save the state is shown to the user and passed on, so the
                    // caller rolls back the reassignment it belongs to.
                    Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo guardar el estado para el tracking! \n", pex);
                    // A bare throw rethrows the same exception with its original stack trace.
                    throw;
                }
            }
            
        }

        #region Grids

        /// <summary>
        /// Handles button cells in the call center grid, using the clicked column's key to choose
        /// the action for the row's task id.
        /// </summary>
        private void grCallCenter_ClickCellButton(object sender, CellEventArgs e)
        {
            //1: TRAER EL ID DEL REGISTRO EN EL GRID
            // Read before a dialog opens: the minute's refresh may reload the grid while it is up.
            int TareaID = Convert.ToInt32(e.Cell.Row.Cells["id"].Value);

            // A key without a case here does nothing.
            switch (e.Cell.Column.Key)
            {
                case "reasignar":
                    frmSeleccionarRutero f = new frmSeleccionarRutero(psConnection, sSucursal, UserActual);
                    // If the dialog is cancelled, the task is left as it was and no refresh runs.
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        //2: IDENTIFICAR EL RUTERO UTLIZADO PARA LA REASIGNACION
                        int RuteroSeleccionado = f.RuteroSeleccionadoID;

                        //3: ASIGNAR
                        bool Reasignada = ReasignarTarea(TareaID, RuteroSeleccionado);
                        // The grid is refreshed whether or not the reassignment succeeded.
                        // reasignarUnPaso runs only when ReasignarTarea returned true, and it runs
                        // after the refresh.
                        cmdActualizar_Click(sender, e);

                        if (Reasignada)
                            reasignarUnPaso(TareaID);
                    }
                    break;
                case "eliminar":
                    if (Core.Clases.CajaDialogo.CajaDialogo.Question("¿Desea Eliminar ésta tarea?")
                        == DialogResult.Yes)
                    {
                        // The call center counter is decremented on every delete that went through,
                        // so it stays in step with rows removed from this grid.
                        if (EliminarTarea(TareaID))
                            TareaUno--;
                    }
                    break;
                case "tracking":
                    // The id is read again from the row cell here rather than taken from TareaID.
                    Clases.Tarea pTareaFactura = new Clases.Tarea(psConnection);
                    if (pTareaFactura.RecuperarRegistro(Convert.ToInt32(e.Cell.Row.Cells["id"].Value)))
                    {
                        // Opens the invoice tracking summary for the task's FacturaNum without
                        // blocking. If the task record cannot be loaded, nothing opens.
                        Galnelin.Core.Tracking.frmTrackingResumen f2 = new Galnelin.Core.Tracking.frmTrackingResumen(psConnection, Galnelin.Core.Tracking.frmTrackingResumen.TipoDocumento.Factura, pTareaFactura.FacturaNum);
                        f2.Show();
                    }
                    break;

                case "mapa":
                    // The map lookup reads the row id itself from the clicked cell.
                    verMapa(e);
                    break;

                case "ver_requisicion":
                    // Asks the database function about the row's id, and the code below treats the
                    // scalar result as a number.
                    Devart.Data.PostgreSql.PgSqlCommand pConsultaSiExiste = new Devart.Data.PostgreSql.PgSqlCommand(@"SELECT * FROM administracion_ruteros.ft_retorna_si_hay_requisicion(:p_numero_requisicion)", psConnection);
                    pConsultaSiExiste.Parameters.Add("p_numero_requisicion", Devart.Data.PostgreSql.PgSqlType.Int).Value = Convert.ToInt32(e.Cell.Row.Cells["id"].Value);
                    // A positive result colours the clicked cell coral, shows the flyout and then
                    // loads the requisition into the control. Zero or less does nothing and leaves
                    // the cell's colour as it is.
                    if (Convert.ToInt32(pConsultaSiExiste.ExecuteScalar().ToString()) > 0)
                    {
                        e.Cell.Row.Cells["ver_requisicion"].Appearance.BackColor = Color.Coral;
                        flyoutPanel1.ShowPopup();
                        ctl_requisicion1.constructor_ctl_requision(psConnection, Convert.ToInt32(e.Cell.Row.Cells["id"].Value), sSucursal);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Marks in coral the ver_requisicion cell of each row whose id the database function
        /// reports with a positive result. It runs one query per row, and it never clears a colour,
        /// so a row with no result keeps whatever colour it already had.
        /// </summary>
        public void traer_si_hay_requisicion(UltraGrid grid)
        {
            foreach (UltraGridRow row in grid.Rows)
            {
                int requsicion_numero = Convert.ToInt32(row.Cells["id"].Value);

                Devart.Data.PostgreSql.PgSqlCommand pConsultaSiExiste = new Devart.Data.PostgreSql.PgSqlCommand(@"SELECT * FROM administracion_ruteros.ft_retorna_si_hay_requisicion(:p_numero_requisicion)", psConnection);
                pConsultaSiExiste.Parameters.Add("p_numero_requisicion", Devart.Data.PostgreSql.PgSqlType.Int).Value = requsicion_numero;
                if (Convert.ToInt32(pConsultaSiExiste.ExecuteScalar().ToString()) > 0)
                {
                    row.Cells["ver_requisicion"].Appearance.BackColor = Color.Coral;
                }
            }
        }
        
        /// <summary>
        /// Handles button cells in the requisitions grid. A reassignment here also checks the
        /// current rutero's check-out state before the selection dialog opens.
        /// </summary>
        private void grRequisiciones_ClickCellButton(object sender, CellEventArgs e)
        {
            //1: TRAER EL ID DEL REGISTRO EN EL GRID
            // Read before a dialog opens: the minute's refresh may reload the grid while it is up.
            int TareaID = Convert.ToInt32(e.Cell.Row.Cells["id"].Value);

            switch (e.Cell.Column.Key)
            {
                case "reasignar":
                    Clases.Tarea pTareaCuyoRuteroSereasignara = new Tarea(psConnection);
                    // If the task record cannot be loaded, the click does nothing.
                    if ( pTareaCuyoRuteroSereasignara.RecuperarRegistro( Convert.ToInt32(e.Cell.Row.Cells["id"].Value)) )
                    {
                        // A task with no rutero (RuteroID 0) skips the check-out test and goes
                        // straight to the selection dialog.
                        if (pTareaCuyoRuteroSereasignara.RuteroID == 0)
                        {
                            //Reasignar el rutero a la tarea seleccionada
                            frmSeleccionarRutero pfResRut = new frmSeleccionarRutero(psConnection, sSucursal, UserActual);
                            if (pfResRut.ShowDialog() == DialogResult.OK)
                            {
                                //2: IDENTIFICAR EL RUTERO UTLIZADO PARA LA REASIGNACION
                                int RuteroSeleccionado = pfResRut.RuteroSeleccionadoID;

                                //3: ASIGNAR
                                bool Reasignada = ReasignarTarea(TareaID, RuteroSeleccionado);
                                cmdActualizar_Click(sender, e);

                                if (Reasignada)
                                    reasignarUnPaso(TareaID);
                            }//Cuando se reasigna el rutero.
                        }//Cuando no se tenia ningun rutero antes de ahora.
                        else
                        {//Aqui se resignara el rutero porque ya se tenia otro antes. Por lo tanto ya se tiene que validar si estaba o no en proceso.
                            Clases.ResumeRutero pResumeRutero = new ResumeRutero(psConnection);
                            // If the current rutero's summary cannot be loaded, the click ends
                            // without a dialog or a message.
                            if (pResumeRutero.RecuperarRegistro(pTareaCuyoRuteroSereasignara.RuteroID) == true) 
                            {
                                // The result is stored in the form field RuteroEnCheckOut and
                                // stays there after this method. The check uses the date chosen in
                                // dtFechaActual.
                                RuteroEnCheckOut = pResumeRutero.EstaEnCheckOut(pTareaCuyoRuteroSereasignara.RuteroID, Convert.ToDateTime(dtFechaActual.Value));
                                // The block applies only to TipoCola 3 together with check-out.
                                // For example, TipoCola 3 with check-out done is refused, TipoCola
                                // 3 without check-out is allowed, and any other TipoCola is
                                // allowed even after check-out.
                                if ((pTareaCuyoRuteroSereasignara.TipoCola == 3) && (RuteroEnCheckOut == true))
                                {
                                    Core.Clases.CajaDialogo.CajaDialogo.Error("¡Una vez el rutero marco el Check Out para una tarea de requisicion no se puede reasignar!");
                                    // return ends the handler at once, so no dialog and no refresh
                                    // follow the error.
                                    return;
                                }
                                else
                                {
                                    //Reasignar el rutero a la tarea seleccionada
                                    frmSeleccionarRutero pfResRut = new frmSeleccionarRutero(psConnection, sSucursal, UserActual);
                                    if (pfResRut.ShowDialog() == DialogResult.OK)
                                    {
                                        //2: IDENTIFICAR EL RUTERO UTLIZADO PARA LA REASIGNACION
                                        int RuteroSeleccionado = pfResRut.RuteroSeleccionadoID;

                                        //3: ASIGNAR
                                        bool Reasignada = ReasignarTarea(TareaID, RuteroSeleccionado);
                                        cmdActualizar_Click(sender, e);

                                        if (Reasignada)
                                            reasignarUnPaso(TareaID);
                                    }//Cuando se reasigna el rutero.
                                }//Cuando se puede reasignar el rutero porque faltaba que hiciera el Check Out
                            }//Se recupero el resumen del rutero
                        }//Reasignar el rutero
                    }//Cuando se recupera el pRegistro de las tareas.
                    
                    
                    break;
                case "eliminar":
                    if (Core.Clases.CajaDialogo.CajaDialogo.Question("¿Desea Eliminar ésta tarea?")
                        == DialogResult.Yes)
                    {
                        // TareaDos is this grid's counter and goes down by one only when
                        // EliminarTarea reports success.
                        if (EliminarTarea(TareaID))
                            TareaDos--;
                    }
                    break;
                case "tracking":
                    Clases.Tarea pTarea = new Clases.Tarea(psConnection);
                    if (pTarea.RecuperarRegistro(Convert.ToInt32(e.Cell.Row.Cells["id"].Value)))
                    {
                        // Opens the requisition tracking summary, keyed by the task's
                        // RequisicionNum as text, without blocking.
                        Galnelin.Core.Tracking.frmTrackingResumen f = new Galnelin.Core.Tracking.frmTrackingResumen(psConnection, Galnelin.Core.Tracking.frmTrackingResumen.TipoDocumento.Requisicion, pTarea.RequisicionNum.ToString());
                        f.Show();
                    }
                    
                    // This switch has no default, so other column keys do nothing.
                    break;

            }
        }

        /// <summary>
        /// Looks up the location and name for the row's id and opens a non-modal map form centred
        /// on them.
        /// </summary>
        public void verMapa(CellEventArgs e)
        {
            Devart.Data.PostgreSql.PgSqlCommand pCommDevolverTaller = new Devart.Data.PostgreSql.PgSqlCommand(@"SELECT * FROM administracion_ruteros.ft_devolver_tallerid(:t_id);", psConnection);
            pCommDevolverTaller.Parameters.Add("t_id", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = Convert.ToInt32(e.Cell.Row.Cells["id"].Value);
            Devart.Data.PostgreSql.PgSqlDataReader prgReader = pCommDevolverTaller.ExecuteReader();
            // These defaults are what the map receives when the query returns no row: latitude 0,
            // longitude 0 and a single space as the name.
            decimal dLat = 0;
            decimal dLon = 0;
            string sNombreP = " ";
            try
            {
                if (prgReader.Read())
                {
                    // The first column is read and its value discarded. The values are taken by
                    // position, so the function's column order must stay id, latitude, longitude,
                    // name.
                    prgReader.GetInt32(0);
                    dLat = prgReader.GetDecimal(1);
                    dLon = prgReader.GetDecimal(2);
                    sNombreP = prgReader.GetString(3);
                }
            }
            finally
            {
                // The reader is closed before the map form opens, also when a read fails, so the
                // shared connection is free for the queries that form may run.
                prgReader.Close();
            }

            // The decimal coordinates are converted to double for the map form, and the form gets
            // the connection and branch too.
            MapaTalleres.frmDetectarCoordenadasEnMapaTaller pMapa = new MapaTalleres.frmDetectarCoordenadasEnMapaTaller(sNombreP, Convert.ToDouble(dLat), Convert.ToDouble(dLon), psConnection, sSucursal);
            pMapa.Show();
        }
        #endregion

        #region Timers

        /// <summary>
        /// Refreshes the monitor on each tick unless the parent form's ckBloqueoUser checkbox is
        /// checked.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // The checkbox is found by name among the MDI parent's controls. The empty catch
                // discards any exception from this lookup or from the refresh, so a failed tick
                // leaves the timer running and shows nothing.
                if (((CheckBox)MdiParent.Controls["ckBloqueoUser"]).Checked == false)
                    cmdActualizar_Click(sender, e);
            }
            catch { }
        }

        /// <summary>
        /// Stops the refresh, blink, stopwatch and check-range timers named below as the form
        /// closes, so their ticks do not go on updating its grids.
        /// </summary>
        private void frmMonitorDeRuteros_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer1.Stop();
            timerParpadeoCero.Stop();
            timerParpadeoUno.Stop();  //Call Center
            timerParpadeoDos.Stop();  //Requisiciones
            Cronometro.Stop();
            Cronometro1.Stop();
            Cronometro2.Stop();
            Cronometro3.Stop();
            timerRangoCheckCallCenter.Stop();
            timerRangoCheckNormales.Stop();
            timerRangoCheckRequisiciones.Stop();
            timerRangoCheckRutaFisica.Stop();
        }
        #endregion

        #region Botones Activacion
        private void cmdRequisiciones_Click(object sender, EventArgs e)
        {
            // Each button selects its own page: tabNormales, tabCallCenter, tabRequisiciones or
            // tabRutaFisica, so the order of the tabs does not matter.
            tabControl1.SelectedTab = tabRequisiciones;
            // Stopping the blink timer ends the flashing. The colours set next leave the button in
            // its resting look, whichever phase it was in.
            timerParpadeoDos.Stop();
            // This must stay the same colour that timerParpadeoDos_Tick compares against, or the
            // button's blinking would get out of phase.
            cmdRequisiciones.BackColor = Color.MediumSeaGreen;
            cmdRequisiciones.ForeColor = Color.Black;
        }

        private void cmdCallCenter_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabCallCenter;
            // Same pattern as the requisitions button: stop the call center blink and restore
            // LightSkyBlue, the colour its tick tests.
            timerParpadeoUno.Stop();
            cmdCallCenter.BackColor = Color.LightSkyBlue;
            cmdCallCenter.ForeColor = Color.Black;
        }

        private void cmdTareasNormales_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabNormales;
            // Same pattern for the normal tasks button, with LightSalmon as the resting colour
            // that its tick tests.
            timerParpadeoCero.Stop();
            cmdTareasNormales.BackColor = Color.LightSalmon;
            cmdTareasNormales.ForeColor = Color.Black;
        }

        #endregion

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

        }

        /// <summary>
        /// Flips the normal tasks button between its resting LightSalmon with black text and Navy
        /// with white text. Any colour other than LightSalmon counts as the Navy phase and is set
        /// back to resting.
        /// </summary>
        private void timerParpadeoCero_Tick(object sender, EventArgs e)
        {
            if(cmdTareasNormales.BackColor ==  Color.LightSalmon)
            {
                cmdTareasNormales.BackColor = Color.Navy;
                cmdTareasNormales.ForeColor = Color.White;
            }
            
            else
            {
                cmdTareasNormales.BackColor = Color.LightSalmon;
                cmdTareasNormales.ForeColor = Color.Black;
            }
                
        }

        /// <summary>
        /// Same toggle for the call center button, between LightSkyBlue and Navy.
        /// </summary>
        private void timerParpadeoUno_Tick(object sender, EventArgs e)
        {
            if(cmdCallCenter.BackColor == Color.LightSkyBlue)
            {
                cmdCallCenter.BackColor = Color.Navy;
                cmdCallCenter.ForeColor = Color.White;
            }            
            else
            {
                cmdCallCenter.BackColor = Color.LightSkyBlue;
                cmdCallCenter.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Same toggle for the requisitions button, between MediumSeaGreen and Navy.
        /// </summary>
        private void timerParpadeoDos_Tick(object sender, EventArgs e)
        {
            if (cmdRequisiciones.BackColor == Color.MediumSeaGreen)
            {
                cmdRequisiciones.BackColor = Color.Navy;
                cmdRequisiciones.ForeColor = Color.White;
            }

            else
            {
                cmdRequisiciones.BackColor = Color.MediumSeaGreen;
                cmdRequisiciones.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Adds one second to each normal task row's tiempo_de_vida and rewrites its display text.
        /// The count follows real time only while the tick interval is one second.
        /// </summary>
        private void Cronometro_Tick(object sender, EventArgs e)
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grNormal.Rows)
            {
                string ts = "TS:  ";
                // The cast requires the cell to hold a TimeSpan; DBNull or any other type throws
                // and ends this tick.
                TimeSpan ProcessTime = (TimeSpan)row.Cells["tiempo_de_vida"].Value;
                // Adding 1 to Seconds relies on the constructor to carry the extra second. For
                // example, 0:59:59 becomes (0,0,59,60), which is 1:00:00. Any fraction of a second
                // is dropped.
                TimeSpan AddedProcessTime = new System.TimeSpan(ProcessTime.Days, ProcessTime.Hours, ProcessTime.Minutes, ProcessTime.Seconds + 1);

                row.Cells["tiempo_de_vida"].Value = AddedProcessTime;

                // Hours is only the hour part of the span, so whole days are kept in the value but
                // not shown. For example, 1 day 2 hours displays as "2 hrs".
                if (AddedProcessTime.Hours > 0)
                {
                    if(AddedProcessTime.Hours == 1)
                    {
                        ts += AddedProcessTime.Hours.ToString() + " hr ";
                    }
                    else
                    {
                        ts += AddedProcessTime.Hours.ToString() + " hrs ";
                    }                    
                }
                ts += AddedProcessTime.Minutes.ToString() + " min ";
                ts += AddedProcessTime.Seconds.ToString() + " seg ";
                // With these steps, 1:00:00 gives "TS:  1 hr 0 min 0 seg " and 0:05:10 gives "TS:
                // 5 min 10 seg ". A span under one hour shows no hours part.
                row.Cells["tiempo_de_vida_s"].Value = ts;
            }
        }

        /// <summary>
        /// Same one-second stopwatch and text as Cronometro_Tick, applied to the requisitions grid.
        /// </summary>
        private void Cronometro1_Tick(object sender, EventArgs e)
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grRequisiciones.Rows)
            {
                TimeSpan ProcessTime = (TimeSpan)row.Cells["tiempo_de_vida"].Value;
                TimeSpan AddedProcessTime = new System.TimeSpan(ProcessTime.Days, ProcessTime.Hours, ProcessTime.Minutes, ProcessTime.Seconds + 1);

                row.Cells["tiempo_de_vida"].Value = AddedProcessTime;

                string ts = "TS:  ";

                if(AddedProcessTime.Hours > 0)
                {
                    if(AddedProcessTime.Hours == 1)
                    {
                        ts += AddedProcessTime.Hours.ToString() + " hr ";
                    }
                    else
                    {
                        ts += AddedProcessTime.Hours.ToString() + " hrs ";
                    }
                }

                ts += AddedProcessTime.Minutes.ToString() + " min ";
                ts += AddedProcessTime.Seconds.ToString() + " seg ";
                row.Cells["tiempo_de_vida_s"].Value = ts;
            }
        }
        
        /// <summary>
        /// Same one-second stopwatch and text, applied to the call center grid.
        /// </summary>
        private void Cronometro2_Tick(object sender, EventArgs e)
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grCallCenter.Rows)
            {
                TimeSpan ProcessTime = (TimeSpan)row.Cells["tiempo_de_vida"].Value;
                TimeSpan AddedProcessTime = new System.TimeSpan(ProcessTime.Days, ProcessTime.Hours, ProcessTime.Minutes, ProcessTime.Seconds + 1);

                row.Cells["tiempo_de_vida"].Value = AddedProcessTime;

                string ts = "TS:  ";

                if(AddedProcessTime.Hours > 0)
                {
                    if(AddedProcessTime.Hours == 1)
                    {
                        ts += AddedProcessTime.Hours.ToString() + " hr ";
                    }
                    else
                    {
                        ts += AddedProcessTime.Hours.ToString() + " hrs ";
                    }
                }

                ts += AddedProcessTime.Minutes.ToString() + " min ";
                ts += AddedProcessTime.Seconds.ToString() + " seg ";
                row.Cells["tiempo_de_vida_s"].Value = ts;
            }
        }

        /// <summary>
        /// Opens the rutero screen as another child of this form's MDI parent, for the date chosen
        /// in dtFechaActual.
        /// </summary>
        private void cmdAbrirPantallaRutero_Click(object sender, EventArgs e)
        {
            frmPantallaParaRutero pRutero = new frmPantallaParaRutero(psConnection, UserActual, sSucursal, Convert.ToDateTime(dtFechaActual.Value));
            pRutero.MdiParent = MdiParent;
            pRutero.Show();
        }

        private void grNormal_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            
        }

        private void frmMonitorDeRuteros_Load(object sender, EventArgs e)
        {
            
        }

        private void grCallCenter_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        /// <summary>
        /// Same pattern as the other tab buttons: stop the physical route blink and restore
        /// LightPink, the colour its tick tests.
        /// </summary>
        private void cmdRutaFisica_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabRutaFisica;
            timerParpadeoTres.Stop();
            cmdRutaFisica.BackColor = Color.LightPink;
            cmdRutaFisica.ForeColor = Color.Black;
        }

        /// <summary>
        /// Toggles the physical route button between LightPink with black text and Navy with white
        /// text.
        /// </summary>
        private void timerParpadeoTres_Tick(object sender, EventArgs e)
        {
            if (cmdRutaFisica.BackColor == Color.LightPink)
            {
                cmdRutaFisica.BackColor = Color.Navy;
                cmdRutaFisica.ForeColor = Color.White;
            }
            else
            {
                cmdRutaFisica.BackColor = Color.LightPink;
                cmdRutaFisica.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Same one-second stopwatch and text, applied to the physical route grid.
        /// </summary>
        private void Cronometro3_Tick(object sender, EventArgs e)
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grTareasRutaFisica.Rows)
            {
                TimeSpan ProcessTime = (TimeSpan)row.Cells["tiempo_de_vida"].Value;
                TimeSpan AddedProcessTime = new System.TimeSpan(ProcessTime.Days, ProcessTime.Hours, ProcessTime.Minutes, ProcessTime.Seconds + 1);

                row.Cells["tiempo_de_vida"].Value = AddedProcessTime;

                string ts = "TS:  ";

                if (AddedProcessTime.Hours > 0)
                {
                    if (AddedProcessTime.Hours == 1)
                    {
                        ts += AddedProcessTime.Hours.ToString() + " hr ";
                    }
                    else
                    {
                        ts += AddedProcessTime.Hours.ToString() + " hrs ";
                    }
                }

                ts += AddedProcessTime.Minutes.ToString() + " min ";
                ts += AddedProcessTime.Seconds.ToString() + " seg ";
                row.Cells["tiempo_de_vida_s"].Value = ts;
            }
        }

        private void grRequisiciones_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        /// <summary>
        /// For each normal task row with a check-out time, fills interval_check and its text.
        /// Without a check-in, the value is a running time since check-out. With a check-in, it is
        /// the fixed check-out to check-in time.
        /// </summary>
        private void timerRangoCheckNormales_Tick(object sender, EventArgs e)
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grNormal.Rows)
            {
                // Rows with no check-out time get no interval, but they still get the cell colours
                // set at the end of the loop.
                if (row.Cells["hora_check_out"].Value != null && row.Cells["hora_check_out"].Value != DBNull.Value)
                {
                    if(row.Cells["hora_check_in"].Value == null || row.Cells["hora_check_in"].Value == DBNull.Value)
                    {
                        // Rows whose estado_int is 2 are left untouched, so their interval does
                        // not count up.
                        if(Convert.ToInt32(row.Cells["estado_int"].Value) != 2)
                        {
                            // The current time is fetched through psConnection, once for each row
                            // that reaches this point on every tick.
                            DateTime now = Galnelin.Core.Tools.Now(psConnection);
                            DateTime horacheckout = Convert.ToDateTime(row.Cells["hora_check_out"].Value);
                            TimeSpan tdiferencia = now - horacheckout;
                            // One second is added to the difference. For example, a check-out at
                            // 10:00:00 and a current time of 11:15:30 give 1:15:31, stored as
                            // "01:15:31" with the text "TE:  1 hora 15 min 31 seg ".
                            TimeSpan tdiferenciaFormat = new System.TimeSpan(tdiferencia.Days, tdiferencia.Hours, tdiferencia.Minutes, tdiferencia.Seconds + 1);
                            row.Cells["interval_check"].Value = tdiferenciaFormat.ToString();
                            string ts = "TE:  ";
                            if (tdiferenciaFormat.Hours > 0)
                            {
                                if (tdiferenciaFormat.Hours == 1)
                                {
                                    ts += tdiferenciaFormat.Hours.ToString() + " hora ";
                                }
                                else
                                {
                                    ts += tdiferenciaFormat.Hours.ToString() + " horas ";
                                }
                            }
                            ts += tdiferenciaFormat.Minutes.ToString() + " min ";
                            ts += tdiferenciaFormat.Seconds.ToString() + " seg ";
                            row.Cells["interval_check_s"].Value = ts;
                        }
                        
                    }
                    else
                    {
                        // This branch runs only while interval_check is empty, so it fills a row
                        // once and later ticks leave that value unchanged.
                        if (row.Cells["interval_check"].Value == null || row.Cells["interval_check"].Value == DBNull.Value)
                        {
                            // Check-in minus check-out, with no extra second added. For example,
                            // 10:00:00 to 10:42:05 gives "00:42:05" and "TE:  42 min 5 seg ".
                            TimeSpan diferenciaFT = Convert.ToDateTime(row.Cells["hora_check_in"].Value) - Convert.ToDateTime(row.Cells["hora_check_out"].Value);
                            TimeSpan diferenciaFormat = new System.TimeSpan(diferenciaFT.Days, diferenciaFT.Hours, diferenciaFT.Minutes, diferenciaFT.Seconds);
                            row.Cells["interval_check"].Value = diferenciaFormat.ToString();
                            string ts = "TE:  ";
                            if (diferenciaFormat.Hours > 0)
                            {
                                if (diferenciaFormat.Hours == 1)
                                {
                                    ts += diferenciaFormat.Hours.ToString() + " hora ";
                                }
                                else
                                {
                                    ts += diferenciaFormat.Hours.ToString() + " horas ";
                                }
                            }
                            ts += diferenciaFormat.Minutes.ToString() + " min ";
                            ts += diferenciaFormat.Seconds.ToString() + " seg ";
                            row.Cells["interval_check_s"].Value = ts;
                        }
                    }                    
                }
                // These colours are reapplied to every row on every tick, whether or not the row
                // has check times.
                row.Cells["hora_check_out"].Appearance.BackColor = Color.Purple;
                row.Cells["hora_check_out"].Appearance.ForeColor = Color.White;
                row.Cells["hora_check_in"].Appearance.ForeColor = Color.White;
                row.Cells["hora_check_in"].Appearance.BackColor = Color.MediumSeaGreen;
            }
        }

        /// <summary>
        /// Same check-out to check-in timing and colouring as timerRangoCheckNormales_Tick, applied
        /// to the call center grid.
        /// </summary>
        private void timerRangoCheckCallCenter_Tick(object sender, EventArgs e)
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grCallCenter.Rows)
            {
                if (row.Cells["hora_check_out"].Value != null && row.Cells["hora_check_out"].Value != DBNull.Value)
                {
                    if (row.Cells["hora_check_in"].Value == null || row.Cells["hora_check_in"].Value == DBNull.Value)
                    {
                        if(Convert.ToInt32(row.Cells["estado_int"].Value) != 2)
                        {
                            // Like the normal tasks version, this makes one time lookup through
                            // psConnection for each running row on every tick.
                            DateTime now = Galnelin.Core.Tools.Now(psConnection);
                            DateTime horacheckout = Convert.ToDateTime(row.Cells["hora_check_out"].Value);
                            TimeSpan tdiferencia = now - horacheckout;
                            TimeSpan tdiferenciaFormat = new System.TimeSpan(tdiferencia.Days, tdiferencia.Hours, tdiferencia.Minutes, tdiferencia.Seconds + 1);
                            row.Cells["interval_check"].Value = tdiferenciaFormat.ToString();
                            string ts = "TE:  ";
                            if (tdiferenciaFormat.Hours > 0)
                            {
                                if (tdiferenciaFormat.Hours == 1)
                                {
                                    ts += tdiferenciaFormat.Hours.ToString() + " hora ";
                                }
                                else
                                {
                                    ts += tdiferenciaFormat.Hours.ToString() + " horas ";
                                }
                            }
                            ts += tdiferenciaFormat.Minutes.ToString() + " min ";
                            ts += tdiferenciaFormat.Seconds.ToString() + " seg ";
                            row.Cells["interval_check_s"].Value = ts;
                        }
                        
                    }
                    else
                    {
                        if (row.Cells["interval_check"].Value == null || row.Cells["interval_check"].Value == DBNull.Value)
                        {
                            TimeSpan diferenciaFT = Convert.ToDateTime(row.Cells["hora_check_in"].Value) - Convert.ToDateTime(row.Cells["hora_check_out"].Value);
                            TimeSpan diferenciaFormat = new System.TimeSpan(diferenciaFT.Days, diferenciaFT.Hours, diferenciaFT.Minutes, diferenciaFT.Seconds);
                            row.Cells["interval_check"].Value = diferenciaFormat.ToString();
                            string ts = "TE:  ";
                            if (diferenciaFormat.Hours > 0)
                            {
                                if (diferenciaFormat.Hours == 1)
                                {
                                    ts += diferenciaFormat.Hours.ToString() + " hora ";
                                }
                                else
                                {
                                    ts += diferenciaFormat.Hours.ToString() + " horas ";
                                }
                            }
                            ts += diferenciaFormat.Minutes.ToString() + " min ";
                            ts += diferenciaFormat.Seconds.ToString() + " seg ";
                            row.Cells["interval_check_s"].Value = ts;
                        }
                    }
                }
                row.Cells["hora_check_out"].Appearance.BackColor = Color.Purple;
                row.Cells["hora_check_out"].Appearance.ForeColor = Color.White;
                row.Cells["hora_check_in"].Appearance.ForeColor = Color.White;
                row.Cells["hora_check_in"].Appearance.BackColor = Color.MediumSeaGreen;
            }
        }

        /// <summary>
        /// Same check-out to check-in timing and colouring, applied to the requisitions grid.
        /// </summary>
        private void timerRangoCheckRequisiciones_Tick(object sender, EventArgs e)
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grRequisiciones.Rows)
            {
                if (row.Cells["hora_check_out"].Value != null && row.Cells["hora_check_out"].Value != DBNull.Value)
                {
                    if(row.Cells["hora_check_in"].Value == null || row.Cells["hora_check_in"].Value == DBNull.Value)
                    {
                        if(Convert.ToInt32(row.Cells["estado_int"].Value) != 2)
                        {
                            // One time lookup through psConnection for each running row on every
                            // tick, as in the other grids.
                            DateTime now = Galnelin.Core.Tools.Now(psConnection);
                            DateTime horacheckout = Convert.ToDateTime(row.Cells["hora_check_out"].Value);
                            TimeSpan tdiferencia = now - horacheckout;
                            TimeSpan tdiferenciaFormat = new System.TimeSpan(tdiferencia.Days, tdiferencia.Hours, tdiferencia.Minutes, tdiferencia.Seconds + 1);
                            row.Cells["interval_check"].Value = tdiferenciaFormat.ToString();
                            string ts = "TE:  ";
                            if (tdiferenciaFormat.Hours > 0)
                            {
                                if (tdiferenciaFormat.Hours == 1)
                                {
                                    ts += tdiferenciaFormat.Hours.ToString() + " hora ";
                                }
                                else
                                {
                                    ts += tdiferenciaFormat.Hours.ToString() + " horas ";
                                }
                            }
                            ts += tdiferenciaFormat.Minutes.ToString() + " min ";
                            ts += tdiferenciaFormat.Seconds.ToString() + " seg ";
                            row.Cells["interval_check_s"].Value = ts;
                        }
                        
                    }
                    else
                    {
                        if (row.Cells["interval_check"].Value == null || row.Cells["interval_check"].Value == DBNull.Value)
                        {
                            TimeSpan diferenciaFT = Convert.ToDateTime(row.Cells["hora_check_in"].Value) - Convert.ToDateTime(row.Cells["hora_check_out"].Value);
                            TimeSpan diferenciaFormat = new System.TimeSpan(diferenciaFT.Days, diferenciaFT.Hours, diferenciaFT.Minutes, diferenciaFT.Seconds);
                            row.Cells["interval_check"].Value = diferenciaFormat.ToString();
                            string ts = "TE:  ";
                            if (diferenciaFormat.Hours > 0)
                            {
                                if (diferenciaFormat.Hours == 1)
                                {
                                    ts += diferenciaFormat.Hours.ToString() + " hora ";
                                }
                                else
                                {
                                    ts += diferenciaFormat.Hours.ToString() + " horas ";
                                }
                            }
                            ts += diferenciaFormat.Minutes.ToString() + " min ";
                            ts += diferenciaFormat.Seconds.ToString() + " seg ";
                            row.Cells["interval_check_s"].Value = ts;
                        }
                    }
                    
                }
                row.Cells["hora_check_out"].Appearance.BackColor = Color.Purple;
                row.Cells["hora_check_out"].Appearance.ForeColor = Color.White;
                row.Cells["hora_check_in"].Appearance.ForeColor = Color.White;
                row.Cells["hora_check_in"].Appearance.BackColor = Color.MediumSeaGreen;
            }
        }

        /// <summary>
        /// Tracking states. On the invoice path their numbers go directly to p_estado_id, and the
        /// requisition path uses 14 and 15, the values of Reasignado and Disponible here, so
        /// changing a number changes what is stored.
        /// </summary>
        public enum EstadosRuteroLogTracking
        {
            ValidacionPlaca = 11,
            EnCola = 12,
            CallCenterCheckOut = 13,
            Reasignado = 14,
            Disponible = 15,
            NoDisponible = 16
        }
    }
}
