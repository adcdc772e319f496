/*
 * Manages the task list of one rutero for a chosen date against PostgreSQL through the single
 * connection handed in. The constructor reads the rutero's summary, fills the header labels and
 * decides which check button is active. It then loads three views: enabled task sets as tiles,
 * unassigned pending tasks sorted by stars, and the tasks assigned to the rutero, filtered by the
 * radio buttons. Cell buttons in the grids call small helpers, each running one database function,
 * and then reload one or all of the views. Check-out and check-in each open a transaction, write a
 * lote row and then one row per task plus tracking logs; the helpers show an error and rethrow so
 * the caller's catch rolls back. A one-second timer advances the elapsed time of rows that have no
 * check-in yet.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Planillass;

namespace Administracion_de_Ruteros
{
    public partial class frmMantenimientoDeListaDeTareas : Form
    {
        /// <summary>
        /// Shared by every command in the form, and transactions are begun on it directly, so it
        /// must be open whenever a handler runs; the check handlers reopen it when it is closed.
        /// </summary>
        PgSqlConnection psConnection;
        /// <summary>
        /// Its CodigoEmpleado is sent as asignado_por when a task's state is updated, and the
        /// object is handed to each tile control and to the rutero selection dialog.
        /// </summary>
        Galnelin.Core.Users_Login.UsersLogin UserActual;
        /// <summary>
        /// Passed to the tiles and the dialogs, and sent as p_sucursal in both tracking log
        /// functions.
        /// </summary>
        string   Sucursal;

        /// <summary>
        /// Sent as p_fecha to the pending-task query and the assigned-task query, so both lists
        /// always show the same date.
        /// </summary>
        DateTime FechaSeleccionada;
        /// <summary>
        /// Its ID is the rutero in every query and update here; it is filled in the constructor,
        /// and when the record is not found the labels keep their designer text.
        /// </summary>
        Administracion_de_Ruteros.Clases.ResumeRutero RuteroDatos;

        /// <summary>
        /// The integer returned by ft_recupera_tipo_de_documento_en_la_tarea is cast straight to
        /// this enum; a value outside 0 to 3 still casts but falls to the default branch, so no
        /// tracking row is written for it.
        /// </summary>
        private enum TipoDocumentoLogTracking
        {
            Ninguno         = 0,
            Factura         = 1,
            Requisicion     = 2,
            CambioDevolucion    = 3
        }

        /// <summary>
        /// For invoices the numeric value, 7 for check-out or 9 for check-in, is sent as
        /// p_estado_id; requisitions send other fixed numbers instead.
        /// </summary>
        private enum CheckInCheckOutEstadoID
        { 
            CheckIn     = 9,
            CheckOut    = 7
        }

        /// <summary>
        /// Records which of the two check buttons the constructor enabled.
        /// </summary>
        private enum BotonHabilitado
        {
            salida      = 1,
            entrada     = 2,
            ninguno     = 3
        }

        /// <summary>
        /// Set only in the constructor, and only entrada is tested later: the pendiente and
        /// finalizada buttons work only then. When the rutero record is not found it keeps the
        /// default 0, which matches no member, so both buttons refuse.
        /// </summary>
        BotonHabilitado BotonActivo;

        /// <summary>
        /// True only when the rutero came to work and is in check-out; it blocks reassigning a task
        /// whose TipoCola is 3.
        /// </summary>
        bool RuteroEstaEnCheckOut;

        /// <summary>
        /// Order matters here: controls must exist before the labels are set, and UserActual must
        /// be stored before CargarDatos, which copies it into each tile it creates.
        /// </summary>
        public frmMantenimientoDeListaDeTareas(   PgSqlConnection pConnection, 
                                                  Galnelin.Core.Users_Login.UsersLogin pUserActual, 
                                                  string pSucursal,
                                                  DateTime pFecha,
                                                  int pRuteroID)
        {
            InitializeComponent();
            psConnection            = pConnection;
            Sucursal                =   pSucursal;
            FechaSeleccionada       = pFecha;

            RuteroDatos = new Clases.ResumeRutero(psConnection);
            // On false the whole block is skipped, leaving the labels, the buttons' designer state
            // and BotonActivo untouched.
            if (RuteroDatos.RecuperarRegistro(pRuteroID))
            {
                lblRuteroNombre.Text = RuteroDatos.Nombre;
                lblRuteroTelefono.Text = RuteroDatos.Telefono;
                if (RuteroDatos.IsDisponible(pRuteroID, pFecha))
                {
                    lblRuteroEstado.Text    = "Disponible";
                }
                else
                {
                    lblRuteroEstado.Text    = "Ocupado";
                }

                // The count is shown with a fixed suffix, so 3 pending tasks reads "3 Tareas
                // Asignadas".
                lblRuteroCantidadTareasAsignadas.Text = RuteroDatos.TotalTareasAsignadasPendientes(pFecha, pRuteroID).ToString() + " Tareas Asignadas";
                // Three outcomes: no arrival means both buttons are disabled and ninguno is set;
                // arrival while in check-out enables only entrada; arrival without check-out
                // enables only salida.
                if (RuteroDatos.VinoATrabajar(pRuteroID, pFecha))
                {
                    if (RuteroDatos.EstaEnCheckOut(pRuteroID, pFecha))
                    {
                        cmdMarcarSalida.Enabled = false;
                        cmdMarcarEntrada.Enabled = true;
                        BotonActivo = BotonHabilitado.entrada;
                        RuteroEstaEnCheckOut = true;
                    }
                    else
                    {
                        cmdMarcarSalida.Enabled = true;
                        cmdMarcarEntrada.Enabled = false;
                        BotonActivo = BotonHabilitado.salida;
                        RuteroEstaEnCheckOut = false;
                    }
                }
                else
                {
                    cmdMarcarSalida.Enabled = false;
                    cmdMarcarEntrada.Enabled = false;
                    BotonActivo = BotonHabilitado.ninguno;
                    RuteroEstaEnCheckOut = false;
                }
            }

            // Stored here, before the loads below, because CargarDatos passes it to every tile
            // control.
            UserActual              = pUserActual;

            // Tiles, then the pending queue, then the assigned grid; the tooltips below need the
            // assigned grid's rows to exist already.
            CargarDatos();
            CargarTareasPendientes();
            CargarTareasAsignadasA_Rutero();
            // Each tick, every 1000 ms, advances the elapsed time of the assigned rows that have
            // no check-in yet.
            timer_Cronometro.Start();
            // Tooltips are attached only to the rows present at this point.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in gr_administrador_de_tareas.Rows)
            {
                row.Cells["set_null"].ToolTipText           = "Des-Asignar";
                row.Cells["reasignar_rutero"].ToolTipText   = "Asignar a otra persona";
                row.Cells["aprobado_set"].ToolTipText       = "Seleccionar para asignar";
                row.Cells["boton_bajar"].ToolTipText        = "Bajar Prioridad";
                row.Cells["boton_subir"].ToolTipText        = "Subir Prioridad";
                row.Cells["boton_eliminar"].ToolTipText     = "Eliminar";
                row.Cells["boton_finalizada"].ToolTipText   = "Marcar como Finalizada";
                row.Cells["boton_pendiente"].ToolTipText    = "Marcar como Pendiente";
            }
        }

        /// <summary>
        /// Rebuilds the tile panel from ft_carga_set_de_tareas_rutero_habilitadas: each result row
        /// gives a task id in column 0, which becomes one cTareaRutero control carrying the
        /// connection, the rutero id, the user and the sucursal. Each control's TareaSeleccionada
        /// event is wired to Refrescar, so choosing a tile reloads all three views.
        /// </summary>
        private void CargarDatos()
        {
            PgSqlCommand pcommand;
            PgSqlDataReader pReader = null;

            try
            {
                // Cleared first so that a reload from Refrescar replaces the tiles instead of
                // adding a second copy of each.
                tlOpciones.Tiles.Clear();
                pcommand = new PgSqlCommand("select * from administracion_ruteros.ft_carga_set_de_tareas_rutero_habilitadas();", psConnection);

                pReader = pcommand.ExecuteReader();

                while (pReader.Read())
	            {
                    cTareaRutero p = new cTareaRutero();
                    p.psConnection      = psConnection;
                    p.TareaID           = pReader.GetInt32(0);
                    // RuteroDatos must be loaded already, since its ID is read for every tile.
                    p.RuteroID          = RuteroDatos.ID;
                    p.UsuerActual       = UserActual;
                    p.Sucursal          = Sucursal;

                    // The (object, EventArgs) overload of Refrescar, which reloads tiles, queue
                    // and assigned grid.
                    p.TareaSeleccionada += new EventHandler(Refrescar);

                    // The tile key is the task id as text, so task 15 becomes tile "15".
                    Infragistics.Win.Misc.UltraTile t = new Infragistics.Win.Misc.UltraTile(p.TareaID.ToString());
                     
                    t.Control   = p;
                    tlOpciones.Tiles.Add(t);
                }

            }
            catch (Exception ex)
            {
                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo cargar el detalle de tareas!\n frmMantenimientoDeListaDeTareas, Función: CargarDatos", ex);
            }
            finally
            {
                // Closed here only, also when a row fails, so the shared connection is free again.
                if (pReader != null)
                    pReader.Close();
            }
        }

        /// <summary>
        /// Loads the unassigned tasks for FechaSeleccionada, then rewrites the table in star order
        /// and puts a star image in each row's clasificacion cell. Any failure, including a star
        /// value that can't be converted, ends in the catch with an error box.
        /// </summary>
        private void CargarTareasPendientes()
        {
            try
            {
                // Cleared before the fill so a reload replaces the old rows instead of merging
                // with them.
                dsAdministracionRuteros1.tareas_pendientes.Clear();

                PgSqlCommand pCommand = new PgSqlCommand("select * from administracion_ruteros.ft_carga_tareas_no_asignadas(:p_fecha);", psConnection);

                pCommand.Parameters.Add("p_fecha", PgSqlType.Date).Value = FechaSeleccionada;

                PgSqlDataAdapter pAdapter = new PgSqlDataAdapter(pCommand);

                pAdapter.Fill(dsAdministracionRuteros1.tareas_pendientes);

                // Sorting the DataView does not reorder the table, so the sorted copy is taken
                // with ToTable and the table is refilled from it; stars 2, 5, 3 come back as 5, 3,
                // 2.
                DataView dv = dsAdministracionRuteros1.tareas_pendientes.DefaultView;
                dv.Sort = "clasificacion_estrellas_id DESC";
                DataTable PendientesOrdenados = dv.ToTable();

                // The table bound to the grid is emptied and refilled row by row, so the grid
                // shows the sorted order without changing its data source.
                dsAdministracionRuteros1.tareas_pendientes.Clear();
                
                foreach (DataRow rp in PendientesOrdenados.Rows)
                {
                    dsAdministracionRuteros1.tareas_pendientes.ImportRow(rp);
                }

                // Grid rows follow the refilled table, so they are already in star order here.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in gr_cola_tareas_sin_asignar.Rows)
                {
                    // Only values 1 to 5 get an image; any other number leaves the cell without a
                    // picture, though the alignment below is still set.
                    switch ( Convert.ToInt32(row.Cells["clasificacion_estrellas_id"].Value) )
                    {
                        case 1: row.Cells["clasificacion"].Appearance.Image = Administracion_de_Ruteros.Properties.Resources._1_estrellas;
                            break;
                        case 2: row.Cells["clasificacion"].Appearance.Image = Administracion_de_Ruteros.Properties.Resources._2_estrellas;
                            break;
                        case 3: row.Cells["clasificacion"].Appearance.Image = Administracion_de_Ruteros.Properties.Resources._3_estrellas;
                            break;
                        case 4: row.Cells["clasificacion"].Appearance.Image = Administracion_de_Ruteros.Properties.Resources._4_estrellas;
                            break;
                        case 5: row.Cells["clasificacion"].Appearance.Image = Administracion_de_Ruteros.Properties.Resources._5_estrellas;
                            break;
                    }

                    row.Cells["clasificacion"].Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
                    row.Cells["clasificacion"].Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
                }
                
            }
            catch (Exception ex)
            {
                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo cargar el detalle de tareas pendientes!\nFunción: CargarTareasPendientes", ex);
            }
        }

        private void lblRuteroCantidadTareasAsignadas_Click(object sender, EventArgs e)
        {

        }

        private void lblRuteroNombre_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Assigns the clicked queue task to this rutero: its id is sent with estado 1,
        /// RuteroDatos.ID and the user's code, then all three views are reloaded so the task leaves
        /// the queue view.
        /// </summary>
        private void gr_cola_tareas_sin_asignar_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            ActualizaRutero_AsignadoPor_Completada(Convert.ToInt32(e.Row.Cells["id"].Value), 1);
            Refrescar();
        }

        /// <summary>
        /// Loads the rutero's tasks for the date with filters taken from the radio buttons, then
        /// styles each grid row by its estado, star rating, check-out and check-in times and
        /// aprobado_set flag. Any failure ends in the catch with an error box, leaving the rows
        /// loaded so far.
        /// </summary>
        private void CargarTareasAsignadasA_Rutero()
        {
            try
            {
                dsAdministracionRuteros1.administrador_tareas.Clear();

                // Parameters are bound by name, so adding them in a different order than the SQL
                // lists them is harmless.
                PgSqlCommand pCommand = new PgSqlCommand("select * from administracion_ruteros.ft_carga_tareas_administrar_v4 (  :p_rutero_id,\r\n                                                                                                      :p_estado,\r\n                                                                                                      :p_fecha,\r\n                                                                                                      :p_tipo_cola);", psConnection);

                pCommand.Parameters.Add("p_rutero_id", PgSqlType.Int).Value = RuteroDatos.ID;

                pCommand.Parameters.Add("p_fecha", PgSqlType.Date).Value = FechaSeleccionada;

                // Ruta fisica sends tipo_cola 4 with estado 0; every other choice sends tipo_cola
                // 0, with estado 1 for Pendientes, 2 for Finalizadas and 0 for the default En
                // Proceso y Pendientes.
                if (rdRutaFisica.Checked)
                {
                    pCommand.Parameters.Add("p_tipo_cola", PgSqlType.Int).Value = 4;
                    pCommand.Parameters.Add("p_estado", PgSqlType.Int).Value = 0;                
                }
                else
                {
                    pCommand.Parameters.Add("p_tipo_cola", PgSqlType.Int).Value = 0;
                    if (rdPendientes.Checked)
                    {
                        pCommand.Parameters.Add("p_estado", PgSqlType.Int).Value = 1;                        
                    }
                    else if (rdFinalizadas.Checked)
                    {
                        pCommand.Parameters.Add("p_estado", PgSqlType.Int).Value = 2;                                                
                    }
                    else
                    {
                        pCommand.Parameters.Add("p_estado", PgSqlType.Int).Value = 0;                                                
                    }
                }

                PgSqlDataAdapter pAdapter = new PgSqlDataAdapter(pCommand);

                pAdapter.Fill(dsAdministracionRuteros1.administrador_tareas);

                // Runs after the fill so each grid row already exists for its data row.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in gr_administrador_de_tareas.Rows)
                {
                    // Estado 1 and 3 get white or light yellow with coloured check-out and
                    // check-in cells; estado 2 gets grey with strikeout; any other value leaves
                    // the row's look unchanged.
                    switch( Convert.ToInt32( row.Cells["estado"].Value )  )
                    {
                        case 1: row.CellAppearance.BackColor    = Color.White;
                                row.CellAppearance.FontData.Strikeout   = Infragistics.Win.DefaultableBoolean.False;

                                row.Cells["hora_check_out"].Appearance.BackColor = Color.Purple;
                                row.Cells["hora_check_out"].Appearance.ForeColor = Color.White;

                                row.Cells["hora_check_in"].Appearance.ForeColor = Color.White;
                                row.Cells["hora_check_in"].Appearance.BackColor = Color.MediumSeaGreen;
                            break;
                        case 2: row.CellAppearance.BackColor    = Color.LightGray;
                                row.CellAppearance.FontData.Strikeout   = Infragistics.Win.DefaultableBoolean.True;
                            break;
                        case 3: row.CellAppearance.BackColor  = Color.LightYellow;
                                row.CellAppearance.FontData.Strikeout   = Infragistics.Win.DefaultableBoolean.False;

                                row.Cells["hora_check_out"].Appearance.BackColor = Color.Purple;
                                row.Cells["hora_check_out"].Appearance.ForeColor = Color.White;

                                row.Cells["hora_check_in"].Appearance.ForeColor = Color.White;
                                row.Cells["hora_check_in"].Appearance.BackColor = Color.MediumSeaGreen;
                            break;
                    }

                    // A missing rating is written back as 1 into the bound cell, so the star
                    // switch below always has a number and shows one star.
                    if (row.Cells["clasificacion_estrellas_id"].Value == DBNull.Value || row.Cells["clasificacion_estrellas_id"].Value == null)
                    {
                        row.Cells["clasificacion_estrellas_id"].Value = 1;
                    }
                    switch ( Convert.ToInt32(row.Cells["clasificacion_estrellas_id"].Value) )
                    {
                        case 1: row.Cells["clasificacion"].Appearance.Image = Administracion_de_Ruteros.Properties.Resources._1_estrellas;
                                row.Cells["clasificacion"].Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
                                row.Cells["clasificacion"].Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
                            break;
                        case 2: row.Cells["clasificacion"].Appearance.Image = Administracion_de_Ruteros.Properties.Resources._2_estrellas;
                                row.Cells["clasificacion"].Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
                                row.Cells["clasificacion"].Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
                            break;
                        case 3: row.Cells["clasificacion"].Appearance.Image = Administracion_de_Ruteros.Properties.Resources._3_estrellas;
                                row.Cells["clasificacion"].Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
                                row.Cells["clasificacion"].Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
                            break;
                        case 4: row.Cells["clasificacion"].Appearance.Image = Administracion_de_Ruteros.Properties.Resources._4_estrellas;
                                row.Cells["clasificacion"].Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
                                row.Cells["clasificacion"].Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
                            break;
                        case 5: row.Cells["clasificacion"].Appearance.Image = Administracion_de_Ruteros.Properties.Resources._5_estrellas;
                                row.Cells["clasificacion"].Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
                                row.Cells["clasificacion"].Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
                            break;
                    }

                    // Elapsed time is computed only when both times are present, using just their
                    // time of day; out 08:15:00 and in 10:40:30 give 02:25:30, and a check-in past
                    // midnight gives a negative span. A value that fails to convert leaves the row
                    // as it was.
                    if (row.Cells["hora_check_out"].Value != null && row.Cells["hora_check_out"].Value != DBNull.Value
                        && row.Cells["hora_check_in"].Value != null && row.Cells["hora_check_in"].Value != DBNull.Value)
                    {
                        try
                        {
                            DateTime HoraCheckOut   = Convert.ToDateTime(row.Cells["hora_check_out"].Value);
                            TimeSpan CheckOut = new TimeSpan(HoraCheckOut.Hour, HoraCheckOut.Minute, HoraCheckOut.Second);
                            DateTime HoraCheckIn   = Convert.ToDateTime(row.Cells["hora_check_in"].Value);
                            TimeSpan CheckIn = new TimeSpan(HoraCheckIn.Hour, HoraCheckIn.Minute, HoraCheckIn.Second);

                            TimeSpan TiempoTranscurrido = CheckIn - CheckOut;

                            // Stored as a TimeSpan, the type the timer tick casts this cell back
                            // to.
                            row.Cells["tiempo_de_vida"].Value = TiempoTranscurrido;
                            row.Cells["tiempo_de_vida"].Appearance.FontData.Bold    = Infragistics.Win.DefaultableBoolean.True;
                        
                            row.Cells["hora_check_in"].Appearance.FontData.Bold    = Infragistics.Win.DefaultableBoolean.True;

                            row.Cells["hora_check_out"].Appearance.FontData.Bold    = Infragistics.Win.DefaultableBoolean.True;
                            }
                        catch 
                        {
                        }
                    }

                    // This runs after the estado switch, so the row's back colour ends as
                    // LightSkyBlue or White; the strikeout and the check cell colours set above
                    // stay.
                    if (Convert.ToBoolean(row.Cells["aprobado_set"].Value))
                    {
                        row.CellAppearance.BackColor = Color.LightSkyBlue;
                    }
                    else
                    {
                        row.CellAppearance.BackColor = Color.White;
                    }
                }
            }

            catch (Exception ex)
            {
                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo cargar el detalle de tareas para Administrar!", ex);
            }
        }

        /// <summary>
        /// Full reload of tiles, queue and assigned grid, used after any change that can move a
        /// task between lists.
        /// </summary>
        private void Refrescar()
        {
            CargarDatos();
            CargarTareasPendientes();
            CargarTareasAsignadasA_Rutero();
        }

        /// <summary>
        /// Reloads only the assigned grid, which is all the filter radio buttons change.
        /// </summary>
        private void Refrescar2()
        {
            CargarTareasAsignadasA_Rutero();
        }

        /// <summary>
        /// Same reload as Refrescar(), in the EventHandler shape needed by the tiles'
        /// TareaSeleccionada event.
        /// </summary>
        private void Refrescar( object sender, EventArgs e)
        {
            CargarDatos();
            CargarTareasPendientes();
            CargarTareasAsignadasA_Rutero();
        }

        private void AgregarAListaDeTareas( int pTareaID, int pRuteroID, string pAsignadoPor, string pDescripcionAlternativa, int pTipoCola)
        {
            try
            {
                PgSqlCommand p = new PgSqlCommand("select * from administracion_ruteros.ft_insert_tarea_en_lista_de_pendientes (\r\n                                                                                                            :ptarea_id,\r\n                                                                                                            :prutero_id,\r\n                                                                                                            :pasignado_por,\r\n                                                                                                            :pdescripcion_alternativa,\r\n                                                                                                            :ptipo_cola);", psConnection);
                
                if (pTareaID == 0)
                {
                    p.Parameters.Add("ptarea_id", PgSqlType.Int).Value  = DBNull.Value;
                }
                else
                {
                    p.Parameters.Add("ptarea_id", PgSqlType.Int).Value  = pTareaID;
                }

                if (pRuteroID == 0)
                {
                    p.Parameters.Add("prutero_id", PgSqlType.Int).Value  = DBNull.Value;
                }
                else
                {
                    p.Parameters.Add("prutero_id", PgSqlType.Int).Value  = pRuteroID;
                }
                
                p.Parameters.Add("pasignado_por", PgSqlType.VarChar).Value  = pAsignadoPor;
                p.Parameters.Add("pdescripcion_alternativa", PgSqlType.VarChar).Value  = pDescripcionAlternativa;

                if (pTipoCola == 0)
                {
                    p.Parameters.Add("ptipo_cola", PgSqlType.Int).Value  = DBNull.Value;
                }
                else
                {
                    p.Parameters.Add("ptipo_cola", PgSqlType.Int).Value = pTipoCola;
                }
            }
            catch (Exception ex)
            {
                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo guardar el registro! ", ex);
            }
        }

        /// <summary>
        /// Runs ft_actualiza_rutero_tarea_completada_asignado_por in its own transaction, sending
        /// the task id, RuteroDatos.ID, the new estado and the user's code. A failure is rolled
        /// back and shown but not rethrown, so the caller carries on.
        /// </summary>
        private void ActualizaRutero_AsignadoPor_Completada(int p_id_transaccion, int pEstado)
        {
            PgSqlTransaction ptransaction   = psConnection.BeginTransaction();
            try
            {
                PgSqlCommand p = new PgSqlCommand("select * from administracion_ruteros.ft_actualiza_rutero_tarea_completada_asignado_por (\r\n                                                                                                                      :p_id,\r\n                                                                                                                      :prutero_id,\r\n                                                                                                                      :estado,\r\n                                                                                                                      :pasignado_por);", psConnection);

                p.Parameters.Add("p_id", PgSqlType.Int).Value       = p_id_transaccion;
                p.Parameters.Add("prutero_id", PgSqlType.Int).Value = RuteroDatos.ID;
                p.Parameters.Add("estado", PgSqlType.Int).Value     = pEstado;
                p.Parameters.Add("pasignado_por", PgSqlType.VarChar).Value = UserActual.CodigoEmpleado;

                p.ExecuteScalar();
                ptransaction.Commit();
            }
            catch (Exception ex)
            {
                ptransaction.Rollback();
                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo Actualizar el registro! ", ex);
            }
        }

        private void ContenerdoSplitGrande_SplitterMoved(object sender, SplitterEventArgs e)
        {

        }

        /// <summary>
        /// Dispatches on the clicked column key; each branch handles one button or checkbox column
        /// of the assigned grid.
        /// </summary>
        private void gr_administrador_de_tareas_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Marks the task pending with estado 1 and then updates the row's look and cells in
            // place, without reloading from the database.
            if (e.Cell.Column.Key == "boton_pendiente")
            {
                if (BotonActivo == BotonHabilitado.entrada)
                {
                    //actualizar_estado Pendiente
                    ActualizaRutero_AsignadoPor_Completada(Convert.ToInt32(e.Cell.Row.Cells["id"].Value), 1);
                    e.Cell.Row.CellAppearance.BackColor = Color.White;
                    e.Cell.Row.CellAppearance.FontData.Strikeout = Infragistics.Win.DefaultableBoolean.False;
                    e.Cell.Row.Cells["tarea_completada"].Value = false;
                    e.Cell.Row.Cells["estado"].Value            = 1;
                }
                else
                {
                    Core.Clases.CajaDialogo.CajaDialogo.Error("¡Para poner como pendiente ésta tarea el rutero debe Marcar Salida primero!");
                }
            }
            else if (e.Cell.Column.Key == "boton_finalizada")
            {
                // Same pattern with estado 2: grey, struck out, tarea_completada set true.
                if (BotonActivo == BotonHabilitado.entrada)
                {
                    //actualizar_estado Finalizada
                    ActualizaRutero_AsignadoPor_Completada(Convert.ToInt32(e.Cell.Row.Cells["id"].Value), 2);
                    e.Cell.Row.CellAppearance.BackColor = Color.LightGray;
                    e.Cell.Row.CellAppearance.FontData.Strikeout = Infragistics.Win.DefaultableBoolean.True;
                    e.Cell.Row.Cells["tarea_completada"].Value = true;
                    e.Cell.Row.Cells["estado"].Value = 2;
                }
                else
                {
                    Core.Clases.CajaDialogo.CajaDialogo.Error("¡Para Finalizar ésta tarea el rutero debe Marcar Salida primero!");
                }                
            }
            else if (e.Cell.Column.Key == "boton_eliminar")
            {
                // EliminarTarea itself reloads all views after a successful delete.
                if (Core.Clases.CajaDialogo.CajaDialogo.Question("¿Desea eliminar esta tarea?") == DialogResult.Yes)
                {
                    EliminarTarea(Convert.ToInt32(e.Cell.Row.Cells["id"].Value));
                }

            }
            else if (e.Cell.Column.Key == "boton_bajar")
            {
                // Not allowed on the last row, since there is no next row to swap with.
                if (gr_administrador_de_tareas.Rows.Count > 1 && gr_administrador_de_tareas.Rows.Count != e.Cell.Row.Index + 1)
                {
                    int lvID        = Convert.ToInt32(e.Cell.Row.Cells["id"].Value);
                    // Swaps orden with the next grid row: a row at index 2 with orden 3 gets 4,
                    // and the row at index 3 gets 3.
                    int lvOrden     =Convert.ToInt32( e.Cell.Row.Cells["orden"].Value) + 1;
                    PgSqlTransaction ltransaction   = psConnection.BeginTransaction();
                    // ActualizarOrdenTarea shows its own errors and does not rethrow, so this
                    // catch only sees failures reading the neighbour row or committing.
                    ActualizarOrdenTarea(lvOrden, lvID);
                    try
	                {
                        int lv_Siguiente =  e.Cell.Row.Index + 1;
                        int lv_IDSiguiente =  Convert.ToInt32(gr_administrador_de_tareas.Rows[lv_Siguiente].Cells["id"].Value);
                        int nuevo_orden     = lvOrden - 1;

                        ActualizarOrdenTarea(nuevo_orden, lv_IDSiguiente);
                        ltransaction.Commit();
                        // Reloads so the grid shows both rows in their new order.
                        Refrescar();
	                }
	                catch 
	                {
                        ltransaction.Rollback();
	                }                    
                }
            }
            else if (e.Cell.Column.Key == "boton_subir")
            {
                // Not allowed on the first row; the row's orden drops by one and the row above
                // gets the old value, so index 1 with orden 2 gets 1 and index 0 gets 2.
                if (gr_administrador_de_tareas.Rows.Count > 1 && e.Cell.Row.Index > 0)
                {
                    int lvID        = Convert.ToInt32(e.Cell.Row.Cells["id"].Value);
                    int lvOrden     =Convert.ToInt32( e.Cell.Row.Cells["orden"].Value) - 1;
                    PgSqlTransaction ltransaction   = psConnection.BeginTransaction();
                    ActualizarOrdenTarea(lvOrden, lvID);
                    try
	                {
                        int lv_Anterior =  e.Cell.Row.Index - 1;
                        int lv_IDAnterior =  Convert.ToInt32(gr_administrador_de_tareas.Rows[lv_Anterior].Cells["id"].Value);
                        int nuevo_orden     = lvOrden + 1;
                        ActualizarOrdenTarea(nuevo_orden, lv_IDAnterior);
                        ltransaction.Commit();
                        Refrescar();
	                }
	                catch 
	                {
                        ltransaction.Rollback();
	                }                    
                }
            }
            else if(e.Cell.Column.Key == "aprobado_set")
            {
                // Only recolours the row; the flag is saved when Asignar Trabajo is pressed.
                if (Convert.ToBoolean(e.Cell.Row.Cells["aprobado_set"].Text))
                {
                    e.Cell.Row.CellAppearance.BackColor = Color.LightSkyBlue;
                }
                else
                {
                    e.Cell.Row.CellAppearance.BackColor = Color.White;
                }

            }
            else if (e.Cell.Column.Key == "reasignar_rutero")
            {
                // The task record is read first because its TipoCola decides whether reassignment
                // is allowed.
                Clases.Tarea p = new Clases.Tarea(psConnection);

                if (p.RecuperarRegistro(Convert.ToInt32(e.Cell.Row.Cells["id"].Value)))
                {
                    // A requisition task, TipoCola 3, can't be reassigned once the rutero is in
                    // check-out.
                    if (p.TipoCola == 3 && RuteroEstaEnCheckOut)
                    {
                        Core.Clases.CajaDialogo.CajaDialogo.Error("¡Una vez el rutero hizo check out y la tarea es una requisicion no se puede reasignar!");
                        return;
                    }

                    frmSeleccionarRutero pForm = new frmSeleccionarRutero(psConnection, Sucursal, UserActual);
                    // Only an OK from the selection dialog reassigns; afterwards just the assigned
                    // grid is reloaded, since the queue and tiles don't change.
                    if (pForm.ShowDialog() == DialogResult.OK)
                    {
                        int pRuteroID       = pForm.RuteroSeleccionadoID;
                        int pTareaID        = Convert.ToInt32(e.Cell.Row.Cells["id"].Value);
                        ReasignarTarea(pTareaID, pRuteroID);
                        CargarTareasAsignadasA_Rutero();
                    }
                }
            }
            else if(e.Cell.Column.Key == "set_null")
            {
                // Removes the rutero from the task inside its own transaction; the id is sent as
                // BigInt, unlike the other functions here.
                PgSqlTransaction ltransaction   = psConnection.BeginTransaction();
                try
	            {	        
                    PgSqlCommand p = new PgSqlCommand("select * from administracion_ruteros.ft_set_null_rutero_in_task(:p_id);", psConnection);

                    p.Parameters.Add("p_id", PgSqlType.BigInt).Value = Convert.ToInt32(e.Cell.Row.Cells["id"].Value);
                    

                    p.ExecuteScalar();
                    ltransaction.Commit();
                    CargarTareasAsignadasA_Rutero();
                }
                catch (Exception ex) 
                {
                    ltransaction.Rollback();
                    Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo desasignar la tarea!", ex);
                }                
            }
            else if(e.Cell.Column.Key == "Tracking")
            {

                // Opens a non-modal tracking window only for TipoCola 2, using the invoice number,
                // or TipoCola 3, using the requisition number as text; other queue types do
                // nothing.
                Clases.Tarea tsrc   = new Clases.Tarea(psConnection);
                if (tsrc.RecuperarRegistro(Convert.ToInt32(e.Cell.Row.Cells["id"].Value)))
                {
                    //07/04/2019: Solo para las facturas
                    if (tsrc.TipoCola == 2)
                    {
                        Galnelin.Core.Tracking.frmTrackingResumen pForm = new Galnelin.Core.Tracking.frmTrackingResumen(psConnection, Galnelin.Core.Tracking.frmTrackingResumen.TipoDocumento.Factura, tsrc.FacturaNum );
                        pForm.Show();
                    }
                    else if(tsrc.TipoCola == 3)
                    {
                        //07/04/2019: Solo para las requisiciones
                        Galnelin.Core.Tracking.frmTrackingResumen pForm = new Galnelin.Core.Tracking.frmTrackingResumen(psConnection, Galnelin.Core.Tracking.frmTrackingResumen.TipoDocumento.Requisicion, Convert.ToString( tsrc.RequisicionNum) );
                        pForm.Show();
                    }
                }
            }
        }

        /// <summary>
        /// Runs ft_reasignar_tarea_a_rutero in its own transaction. A failure is rolled back and
        /// shown but not rethrown, so the caller's reload still runs.
        /// </summary>
        private void ReasignarTarea(int idx, int rutero_idx)
        {
            PgSqlTransaction ltransaction   = psConnection.BeginTransaction();
            try
            {
                PgSqlCommand p = new PgSqlCommand("select * from administracion_ruteros.ft_reasignar_tarea_a_rutero (:prutero_id, :pid);", psConnection);

                p.Parameters.Add("pid", PgSqlType.Int).Value = idx;
                p.Parameters.Add("prutero_id", PgSqlType.Int).Value = rutero_idx;

                p.ExecuteScalar();
                ltransaction.Commit();
            }
            catch (Exception ex)
            {
                ltransaction.Rollback();
                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo reasignar la tarea! Función: ReasignarTarea, Formulario: frmMonitorDeRuteros.cs", ex);
            }        
        }

        /// <summary>
        /// Opens no transaction of its own and runs inside the one the subir or bajar branch began;
        /// errors are shown and swallowed.
        /// </summary>
        private void ActualizarOrdenTarea(int new_orden, int id)
        {
            try
            {
                PgSqlCommand p = new PgSqlCommand("select * from administracion_ruteros.ft_actualizar_campo_orden_tarea (:p_orden, :p_id);", psConnection);

                p.Parameters.Add("p_orden", PgSqlType.Int).Value     = new_orden;
                p.Parameters.Add("p_id", PgSqlType.Int).Value        = id;

                p.ExecuteScalar();

            }
            catch (Exception ex)
            {
                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo actualizar el orden de la tarea!", ex);
            }
        }

        /// <summary>
        /// Deletes through sp_eliminar_tarea in its own transaction and reloads all views after the
        /// commit; failures are rolled back and shown.
        /// </summary>
        private void EliminarTarea(int pID)
        {
            PgSqlTransaction ltransaction   = psConnection.BeginTransaction();
            try
            {
                PgSqlCommand p = new PgSqlCommand("select * from administracion_ruteros.sp_eliminar_tarea (:p_id);", psConnection);

                p.Parameters.Add("p_id", PgSqlType.Int).Value = pID;

                p.ExecuteScalar();
                ltransaction.Commit();
                Refrescar();
            }
            catch (Exception ex)
            {
                ltransaction.Rollback();
                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo eliminar la tarea! ", ex);
            }
        }

        /// <summary>
        /// Cancel tells the opener that nothing was saved, in contrast to the OK set by the check
        /// and assign actions.
        /// </summary>
        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            DialogResult    = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Unchecking the other radios fires their handlers too, but each handler acts only when
        /// its own button is checked, so only this one reloads.
        /// </summary>
        private void rdTodas_CheckedChanged(object sender, EventArgs e)
        {
            if (rdTodas.Checked)
            {
                rdFinalizadas.Checked   =  false;
                rdPendientes.Checked    =  false;
                rdRutaFisica.Checked     =  false;

                Refrescar2();
            }
        }

        /// <summary>
        /// Reloads only the assigned grid, now with estado 2.
        /// </summary>
        private void rdFinalizadas_CheckedChanged(object sender, EventArgs e)
        {
            if (rdFinalizadas.Checked)
            {
                rdTodas.Checked             =   false;
                rdRutaFisica.Checked         =   false;
                rdPendientes.Checked        =   false;
                Refrescar2();
            }
        }

        /// <summary>
        /// Reloads only the assigned grid, now with estado 1.
        /// </summary>
        private void rdPendientes_CheckedChanged(object sender, EventArgs e)
        {
            if (rdPendientes.Checked)
            {
                rdTodas.Checked             =   false;
                rdFinalizadas.Checked       =   false;
                rdRutaFisica.Checked         =   false;
                Refrescar2();
            }
        }

        /// <summary>
        /// Prints the assigned-task table as loaded, so the current radio filter decides what is
        /// printed. The printer name comes from the impresora_termica_caja app setting, and only
        /// running and printing are inside the try.
        /// </summary>
        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            Reporte.rpt_tareas_asignadasA_Rutero rpt = new Reporte.rpt_tareas_asignadasA_Rutero(RuteroDatos.Nombre, Galnelin.Core.Tools.Now(psConnection), dsAdministracionRuteros1.administrador_tareas, psConnection);
 
            rpt.Document.Printer.PrinterName = System.Configuration.ConfigurationSettings.AppSettings["impresora_termica_caja"];
            try
            {
                rpt.Run();
                GrapeCity.ActiveReports.PrintExtension.Print(rpt.Document, false, false);
            }
            catch (Exception ex)
            {
                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo imprimir la hoja de tareas!", ex);
            }
        }

        /// <summary>
        /// Check-out needs at least one assigned row. The dialog identifies the person, and the
        /// rest runs only if the result is OK and the identified rutero matches RuteroDatos.ID.
        /// </summary>
        private void cmdMarcarSalida_Click(object sender, EventArgs e)
        {
            if (gr_administrador_de_tareas.Rows.Count > 0)
            {
                frmCheckInCheckOut lFormRutero  = new frmCheckInCheckOut(psConnection, Sucursal, frmCheckInCheckOut.TipoCheck.CheckOut);
                // Disposing the closed dialog closes the connection it opened; its Rutero stays
                // readable.
                DialogResult lResultado = lFormRutero.ShowDialog();
                lFormRutero.Dispose();
                if (lResultado == DialogResult.OK)
                {
                    if (lFormRutero.Rutero.ID == RuteroDatos.ID)
                    {
                        // BeginTransaction needs an open connection, and the disposed dialog can
                        // leave it closed.
                        if (psConnection.State == ConnectionState.Closed)
                        {
                            psConnection.Open();
                        }

                        PgSqlTransaction ltransaction   = psConnection.BeginTransaction();
                        try
                        {
                            // The lote is stamped with the time from Tools.Now(psConnection). A
                            // failure here or in a detail is shown and passed on, so nothing is
                            // committed.
                            int lv_LoteID = InsertLoteTareas(lFormRutero.Rutero.ID, Galnelin.Core.Tools.Now(psConnection));

                            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in gr_administrador_de_tareas.Rows)
                            {
                                int lv_Estado  =  Convert.ToInt32( row.Cells["estado"].Value );
                                // Only tasks in estado 1 or 3 go into the lote; with rows in
                                // estados 1, 2 and 3, two detail rows are written.
                                if ( lv_Estado == 1 || lv_Estado == 3 )
                                {
                                    InsertarDetalleTareasParaUnLote(lv_LoteID, Convert.ToInt32(row.Cells["id"].Value));
                                }
                            }
                            ltransaction.Commit();
                            // The button is disabled only after the commit succeeds.
                            cmdMarcarSalida.Enabled = false;
                            // The sheet is printed after the commit from the loaded table, then
                            // the form closes with OK.
                            Reporte.rpt_tareas_asignadasA_Rutero rpt = new Reporte.rpt_tareas_asignadasA_Rutero(RuteroDatos.Nombre, Galnelin.Core.Tools.Now(psConnection), dsAdministracionRuteros1.administrador_tareas, psConnection);
 
                            rpt.Document.Printer.PrinterName = System.Configuration.ConfigurationSettings.AppSettings["impresora_termica_caja"];
                                          
                            rpt.Run();
                            GrapeCity.ActiveReports.PrintExtension.Print(rpt.Document, false, false);

                            Core.Clases.CajaDialogo.CajaDialogo.Information("¡Marco Salida Exitosamente!");
                            DialogResult = DialogResult.OK;
                            this.Close();


                        }
                        catch (Exception ex)
                        {
                            ltransaction.Rollback();
                            Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo guardar la informacion!", ex);
                        }                    
                    }
                    else
                    {
                        // A different rutero in the dialog stops the check-out with nothing
                        // written.
                        Core.Clases.CajaDialogo.CajaDialogo.Error("¡Usted no es " + RuteroDatos.Nombre);
                        return;
                    }
                }
            }
            else
            {
                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se puede Marcar Salida sin Asignar Tareas");
            }
        }

        /// <summary>
        /// Check-in has no row-count check. After the rutero is identified, the check-in is
        /// recorded and every assigned row is updated against the returned lote, with its current
        /// estado.
        /// </summary>
        private void cmdMarcarEntrada_Click(object sender, EventArgs e)
        {
            frmCheckInCheckOut lFormRuteroCkeckIn  = new frmCheckInCheckOut(psConnection, Sucursal, frmCheckInCheckOut.TipoCheck.CheckIn);
            DialogResult lResultado = lFormRuteroCkeckIn.ShowDialog();
            lFormRuteroCkeckIn.Dispose();
            if (lResultado == DialogResult.OK)
            {
                if (lFormRuteroCkeckIn.Rutero.ID == RuteroDatos.ID)
                {
                    if (psConnection.State == ConnectionState.Closed)
                    {
                        psConnection.Open();
                    }
                    
                    PgSqlTransaction ltransaction   = psConnection.BeginTransaction();
                    try
                    {
                        // The returned scalar is used as the lote id for every task update below.
                        // A failure here or in a task update is shown and passed on to the catch.
                        int lv_LoteID = ActualizarCheckIn(lFormRuteroCkeckIn.Rutero.ID, Galnelin.Core.Tools.Now(psConnection));

                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in gr_administrador_de_tareas.Rows)
                        {

                            int lv_estado   = Convert.ToInt32(row.Cells["estado"].Value);
                            // Each row is updated with its own estado, finished or not; any
                            // failure is rethrown to the catch below.
                            ActualizaTareasMedianteCheckIn(lv_LoteID, Convert.ToInt32(row.Cells["id"].Value), lv_estado);
                        }
                        ltransaction.Commit();
                    }
                    catch( Exception ex )
                    {
                        ltransaction.Rollback();
                        Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo guardar la informacion!", ex);
                        // Returns so that the button, the success message and the closing are
                        // skipped after a rollback.
                        return;
                    }

                    cmdMarcarEntrada.Enabled = false;
                    Core.Clases.CajaDialogo.CajaDialogo.Information("¡Marco Entrada Exitosamente!");
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    Core.Clases.CajaDialogo.CajaDialogo.Error("¡Usted no es " + RuteroDatos.Nombre);
                }
            }
        }

        /// <summary>
        /// Updates one task against the check-in lote and then writes its CheckIn tracking log;
        /// errors are shown and rethrown so the check-in transaction is rolled back.
        /// </summary>
        private void ActualizaTareasMedianteCheckIn( int LoteID, int ID, int Estado)
        {
            try
            {
                PgSqlCommand p = new PgSqlCommand("select * from administracion_ruteros.ft_actualiza_tareas_con_check_out_haciendo_check_in (:p_lote_id,\r\n                                                                                                                         :p_id,\r\n                                                                                                                         :p_estado);", psConnection);

                p.Parameters.Add("p_lote_id", PgSqlType.Int).Value = LoteID;
                p.Parameters.Add("p_id", PgSqlType.Int).Value = ID;
                p.Parameters.Add("p_estado", PgSqlType.Int).Value = Estado;

                p.ExecuteScalar();

                InsertaEstadoLogTrackinCheckInCheckOut(ID, CheckInCheckOutEstadoID.CheckIn);
            }

            catch (Exception ex)
            {
                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo guardar el estado de las tareas!", ex);
                throw;
            }
        }

        /// <summary>
        /// Picks the tracking state to log from the task's document type: an invoice sends the enum
        /// value itself, 7 for check-out or 9 for check-in, and a requisition sends 17 or 19. Any
        /// other type leaves 0, and nothing is written.
        /// </summary>
        private void InsertaEstadoLogTrackinCheckInCheckOut(int pTareaID, CheckInCheckOutEstadoID pTipoCheck)
        {
            int lvTipoCheckIn = 0;
            switch (pTipoCheck)
            {
                case CheckInCheckOutEstadoID.CheckOut:
                    TipoDocumentoLogTracking pTipoDocumento  = CargaTipoDocumentoEnLaTarea(pTareaID);
                    switch (pTipoDocumento)
                    {
                        case TipoDocumentoLogTracking.Factura:
                            lvTipoCheckIn   = Convert.ToInt32(pTipoCheck);
                            break;
                        case TipoDocumentoLogTracking.Requisicion:
                            // A requisition at check-out also gets the product-delivered log,
                            // written before the state log below.
                            lvTipoCheckIn   = 17;

                            //INSERTA PARA EL CASO DE REQUISICION 
                            InsertaTareaProductoEntregadoARuteroCasoRequisicion(pTareaID);
                            break;
                        default:
                            lvTipoCheckIn   = 0;
                            break;
                    }
                    break;
                
                case CheckInCheckOutEstadoID.CheckIn:
                    TipoDocumentoLogTracking p2TipoDocumento  = CargaTipoDocumentoEnLaTarea(pTareaID);
                    switch (p2TipoDocumento)
                    {
                        case TipoDocumentoLogTracking.Factura:
                            lvTipoCheckIn   = Convert.ToInt32(pTipoCheck);
                            break;
                        case TipoDocumentoLogTracking.Requisicion:
                            lvTipoCheckIn   = 19;
                            break;
                        default:
                            lvTipoCheckIn   = 0;
                            break;
                    }
                    break;
                default: break;
            }

            // Zero means no tracking row for this task, which also covers a failed document-type
            // lookup.
            if (lvTipoCheckIn > 0)
            {
                try
                {
                    PgSqlCommand p = new PgSqlCommand("select * from administracion_ruteros.ft_guarda_log_tracking_documento_check_rutero (:p_sucursal,\r\n                                                                                                                   :p_tarea_rutero_id,\r\n                                                                                                                   :p_estado_id);", psConnection);

                    p.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = this.Sucursal;
                    p.Parameters.Add("p_tarea_rutero_id", PgSqlType.Int).Value = pTareaID;
                    p.Parameters.Add("p_estado_id", PgSqlType.Int).Value = lvTipoCheckIn;

                    p.ExecuteScalar();
                }
                catch (Exception ex)
                {
                    Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo insertar el log del estada para tracking! ", ex);
                    // Rethrown so the lote or check-in loop that called this aborts and rolls
                    // back.
                    throw;
                }
                
            }
        }

        /// <summary>
        /// Writes the product-delivered tracking row used only for requisitions at check-out;
        /// errors are rethrown.
        /// </summary>
        private void InsertaTareaProductoEntregadoARuteroCasoRequisicion(int pTareaID)
        {
            try
            {
                PgSqlCommand p = new PgSqlCommand("select * from administracion_ruteros.ft_insert_log_producto_entregado_a_rutero_tracking (:p_sucursal, :p_tarea_rutero_id);", psConnection);

                p.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = this.Sucursal;
                p.Parameters.Add("p_tarea_rutero_id", PgSqlType.Int).Value = pTareaID;

                p.ExecuteScalar();
            }
            catch (Exception ex)
            {
                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo guardar el log de tracking! \nCaso entrega de producto Rutero, Requisiciones", ex);
                throw;
            }
        }

        /// <summary>
        /// Adds one task to the check-out lote and then logs its CheckOut tracking state; any
        /// failure, in either step, is shown with the lote id and rethrown.
        /// </summary>
        private void InsertarDetalleTareasParaUnLote(int p_lote_id, int p_id)
        {
            try
            {
                PgSqlCommand p = new PgSqlCommand("select * from administracion_ruteros.ft_inserta_detalle_tareas_lote (:p_lote_id, :p_id);", psConnection);

                p.Parameters.Add("p_lote_id", PgSqlType.Int).Value = p_lote_id;
                p.Parameters.Add("p_id", PgSqlType.Int).Value = p_id;

                p.ExecuteScalar();

                //INSERTA TRACKING
                InsertaEstadoLogTrackinCheckInCheckOut(p_id, CheckInCheckOutEstadoID.CheckOut);
            }
            catch (Exception ex)
            {
                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo guardar la tarea para este lote! " + p_lote_id.ToString(), ex);
                throw;
            }
        }

        /// <summary>
        /// Reads the document type of a task. A null scalar converts to 0 and so to Ninguno; a
        /// failure is shown, gives Ninguno and is not rethrown, so check-in or check-out goes on
        /// without a tracking row.
        /// </summary>
        private TipoDocumentoLogTracking CargaTipoDocumentoEnLaTarea(int pTareaID)
        {
            TipoDocumentoLogTracking ReturnTipoDocumento = TipoDocumentoLogTracking.Ninguno;
            try
            {
                PgSqlCommand p = new PgSqlCommand("select * from administracion_ruteros.ft_recupera_tipo_de_documento_en_la_tarea (:p_id);", psConnection);

                p.Parameters.Add("p_id", PgSqlType.Int).Value    = pTareaID;

                ReturnTipoDocumento  = (TipoDocumentoLogTracking)Convert.ToInt32(p.ExecuteScalar());
            }
            catch (Exception ex)
            {
                ReturnTipoDocumento = TipoDocumentoLogTracking.Ninguno;
                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo recuperar el tipo de documento en la tarea!", ex);
            }

            return ReturnTipoDocumento;
        }

        /// <summary>
        /// Creates the check-out lote for the rutero and returns the function's scalar as the lote
        /// id, which the detail rows then reference.
        /// </summary>
        private int InsertLoteTareas (int p_rutero_id, DateTime pCheckOut)
        {
            // A failure to create the lote is shown and passed on to the caller.
            int ReturnLoteID = 0;
            try
            {
                PgSqlCommand p = new PgSqlCommand("select * from administracion_ruteros.ft_insert_lote (:p_fecha_hora_check_out,\r\n                                                                                    :p_rutero_id);", psConnection);

                p.Parameters.Add("p_fecha_hora_check_out", PgSqlType.TimeStamp).Value = pCheckOut;
                p.Parameters.Add("p_rutero_id", PgSqlType.Int).Value = p_rutero_id;

                ReturnLoteID = Convert.ToInt32(p.ExecuteScalar());
            }
            catch (Exception ex)
            {
                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo crear el Lote de tareas!", ex);
                throw;
            }

            return ReturnLoteID;
        }

        /// <summary>
        /// Records the check-in time and returns the scalar used as the lote id for every task
        /// update; errors are shown and rethrown.
        /// </summary>
        private int ActualizarCheckIn(int pRuteroID, DateTime FechaHoraCheckIn)
        {
            int ReturnLoteID = 0;
            try
            {
                PgSqlCommand p = new PgSqlCommand("select * from administracion_ruteros.ft_actualiza_check_in (:p_rutero_id, :p_fecha_hora_check_in);", psConnection);

                    p.Parameters.Add("p_rutero_id", PgSqlType.Int).Value = pRuteroID;
                    p.Parameters.Add("p_fecha_hora_check_in", PgSqlType.TimeStamp).Value = FechaHoraCheckIn;

                    ReturnLoteID = Convert.ToInt32(p.ExecuteScalar());
            }
            catch (Exception ex)
            {
                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo crear el Lote de tareas!", ex);
                throw;
            }

            return ReturnLoteID;
        }

        private void tlOpciones_TileStateChanged(object sender, Infragistics.Win.Misc.TileStateChangedEventArgs e)
        {

        }

        private void gr_cola_tareas_sin_asignar_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // The eliminar button deletes the task after the same confirmation as boton_eliminar. The
            // Reasignar button takes the same path as a double-click on its row.
            if (e.Cell.Column.Key == "eliminar")
            {
                if (Core.Clases.CajaDialogo.CajaDialogo.Question("¿Desea eliminar esta tarea?") == DialogResult.Yes)
                {
                    EliminarTarea(Convert.ToInt32(e.Cell.Row.Cells["id"].Value));
                }
                return;
            }
            // Wraps the clicked row in double-click arguments on the data-row area, so every
            // button column other than eliminar assigns the task exactly as a double-click does.
            Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs pArgs = new Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs(e.Cell.Row, Infragistics.Win.UltraWinGrid.RowArea.DataRow);
            gr_cola_tareas_sin_asignar_DoubleClickRow(sender, pArgs);
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Advances the stopwatch once a second for rows without a check-in whose estado_int is not
        /// 2, and rewrites their display text.
        /// </summary>
        private void timer_Cronometro_Tick(object sender, EventArgs e)
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in gr_administrador_de_tareas.Rows)
            {
                if (row.Cells["hora_check_in"].Value == null || row.Cells["hora_check_in"].Value == DBNull.Value)
                {
                    if ( Convert.ToInt32( row.Cells["estado_int"].Value) != 2 )
                    {
                        string s           = "TS: ";

                        // The cell holds the TimeSpan written when the grid was loaded.
                        TimeSpan ActualTime = (TimeSpan)row.Cells["tiempo_de_vida"].Value;
                        // Adding one to the seconds lets TimeSpan carry over, so 0:04:59 becomes
                        // 0:05:00; the milliseconds are dropped.
                        TimeSpan TiempoActualizado = new TimeSpan(ActualTime.Days, ActualTime.Hours, ActualTime.Minutes, ActualTime.Seconds + 1);

                        row.Cells["tiempo_de_vida"].Value   = TiempoActualizado;

                        // Hours appear only when above zero, and count whole days too, so
                        // 1.02:03:04 reads "TS: 26 hrs 3 min 4 seg".
                        if ((int)TiempoActualizado.TotalHours > 0)
                        {
                            if ((int)TiempoActualizado.TotalHours == 1) 
                            {
                                s = s + ((int)TiempoActualizado.TotalHours).ToString() + " hr ";                            
                            }
                            else
                            {
                                s = s + ((int)TiempoActualizado.TotalHours).ToString() + " hrs ";
                            }
                        }
                        // Only the minute and second components are added after the hours, so
                        // 00:05:07 reads "TS: 5 min 7 seg ".
                        s = s + TiempoActualizado.Minutes.ToString() + " min ";
                        s = s + TiempoActualizado.Seconds.ToString() + " seg ";
                    
                        row.Cells["tiempo_de_vida_s"].Value = s;
                    }
                }
            }
        }

        private void gr_cola_tareas_sin_asignar_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

        }

        private void cmdNuevoLote_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Unlike the other filters, this reloads all three views and not just the assigned grid.
        /// </summary>
        private void rdRutaFisica_CheckedChanged(object sender, EventArgs e)
        {
            if (rdRutaFisica.Checked)
            {
                rdPendientes.Checked        = false;
                rdTodas.Checked             = false;
                rdFinalizadas.Checked       = false;
                Refrescar();
            }
        }

        private void ContenerdoSplitGrande_Panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Saves every assigned row's aprobado_set flag, true or false, in a single transaction.
        /// The helper rethrows, so one failed row rolls back all of them; on success the form
        /// closes with OK.
        /// </summary>
        private void cmdAsignarTrabajo_Click(object sender, EventArgs e)
        {
            PgSqlTransaction ltransaction   = psConnection.BeginTransaction();
            try
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in gr_administrador_de_tareas.Rows)
                {
                    int lv_tareaID  = Convert.ToInt32( row.Cells["id"].Value );
                    bool lv_aprobado    = Convert.ToBoolean( row.Cells["aprobado_set"].Value );
                        ActualizarTareaComoAutorizada(lv_tareaID, lv_aprobado);
                }

                ltransaction.Commit();

                Core.Clases.CajaDialogo.CajaDialogo.Information("¡Tareas Guardadas con éxito!");
                DialogResult = DialogResult.OK;
                this.Close();
            }
            catch(Exception ex)
            {
                ltransaction.Rollback();
                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudieron guardar las tareas!", ex);
            }
        }

        /// <summary>
        /// Sends one task's aprobado_set flag; errors are shown and then rethrown to the caller's
        /// transaction.
        /// </summary>
        private void ActualizarTareaComoAutorizada(int pID, bool pAprobadoSet)
        {
            try
            {
                PgSqlCommand p = new PgSqlCommand("select * from administracion_ruteros.ft_asignar_tarea_aprobada_para_check_rutero (:p_id, :p_aprobado_set);", psConnection);

                p.Parameters.Add("p_id", PgSqlType.Int).Value               = pID;
                p.Parameters.Add("p_aprobado_set", PgSqlType.Boolean).Value     = pAprobadoSet;

                p.ExecuteScalar();
                
            }

            catch (Exception ex)
            {
                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se guardar el set de tareas!", ex);
                throw;
            }
        }

        /// <summary>
        /// Recolours the row as the checkbox is toggled. Text holds the edited value while the cell
        /// is still in edit mode.
        /// </summary>
        private void gr_administrador_de_tareas_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (e.Cell.Column.Key == "aprobado_set")
            {
                if (Convert.ToBoolean(e.Cell.Row.Cells["aprobado_set"].Text))
                {
                    e.Cell.Row.CellAppearance.BackColor = Color.LightSkyBlue;
                }
                else
                {
                    e.Cell.Row.CellAppearance.BackColor = Color.White;
                }
            }
        
        }
    }
}
