/*
 * A user control that loads one branch's task rows from a PostgreSQL function into the typed table
 * dtDetalleTareas, shows them in a banded grid with status images, and lets the user filter,
 * prioritise, reorder, rate, unassign, delete and mark tasks. The header filter controls each set
 * Pro_Filtro_Tareas and FiltroCondicional and then call CargarDatos. CargarDatos refills the
 * table, rebuilds the per-row images and row-colour lists, clears the yellow selection and
 * restarts the count timer. Two timers drive it: tmrEjecucionFusibleFiltro polls per-queue counts
 * into the header controls, and tmrRefrescaData reloads the grid with Pro_Filtro_Tareas forced to
 * VER_TODOS. Row and button clicks call database functions on the shared Pro_Conexion and then
 * raise events for the host form to act on. Each database method opens that connection on demand,
 * and none of them closes it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Administracion_de_Ruteros.V2.DataSets;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Devart.Data.PostgreSql;
using DevExpress.Data;
using Galnelin.Core.Users_Login;
using Administracion_de_Ruteros.Clases;
using Administracion_de_Ruteros.Properties;
using System.Collections;

namespace Administracion_de_Ruteros.V2.Controles
{
    public partial class ctlDetalleTareasRuteros : UserControl
    {
        public ctlDetalleTareasRuteros()
        {
            // Only the designer layout is built here; no data or timers run until the host calls
            // ConstruirControl.
            InitializeComponent();
        }

        #region Declaracion de Variables

        /// <summary>
        /// The last row fetched by a click handler, shared across handlers; it stays null until the
        /// first such click.
        /// </summary>
        private dsTareasRuteroV2.dtDetalleTareasRow v_fila_seleccionada = null;
        /// <summary>
        /// Set on a left mouse press inside a data row and read by MouseMove to start a drag; it is
        /// cleared once the drag begins or on the next press.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitInfo downHitInfo;
        /// <summary>
        /// The column that both drag-drop and the up/down buttons rewrite; MoveRow casts its values
        /// to decimal, so midpoints such as 3.5 can be stored.
        /// </summary>
        private const string OrderFieldName = "order_field";
        /// <summary>
        /// A grid row handle saved by picConforme_Click, which
        /// ActualizarConformidadInconformidadCliente later passes to RefreshRow; it is 0 until the
        /// first such click.
        /// </summary>
        private int v_fila_seleccionada_index = 0;
        /// <summary>
        /// Grid row handles clicked as priorities, which RowCellStyle paints light yellow; unlike
        /// v_FilaTieneRutero it stores handles, not DataTable positions, and every load clears it.
        /// </summary>
        public ArrayList v_FilasSeleccionadas = new ArrayList();
        /// <summary>
        /// Holds positions in the DataTable. RowCellStyle looks up the position of each grid row's data row.
        /// </summary>
        ArrayList v_FilaTieneRutero = new ArrayList();
        /// <summary>
        /// CargarDatos sends its ordinal as p_tipo_cola: VENCIDO_ENTREGA_CLIENTE is 0 and VER_TODOS
        /// is 8, so reordering the enum changes the values sent.
        /// </summary>
        public FILTROS_PARA_TAREAS Pro_Filtro_Tareas;
        /// <summary>
        /// Sent to the load function as p_filtro, together with Pro_Filtro_Tareas.
        /// </summary>
        public FILTRO_CONDICIONAL_TAREAS FiltroCondicional;
        /// <summary>
        /// The last priority number handed out by a row click; construction and every successful
        /// load reset it to 0, so numbering starts again at 1 after each reload, including timer
        /// reloads.
        /// </summary>
        private int v_contador_prioridad;

        /// <summary>
        /// MostrarImagenesDeTareas sets this to true when a row has num_req above zero; no shown
        /// code sets it back to false.
        /// </summary>
        private bool HayRequisicionEnFactura = false;

        #endregion

        #region Declaracion de Eventos

        public delegate void confirmacion_entrega(object[] detalles_entrega);
        public event confirmacion_entrega OnSelecciona_ConfirmacionEntrega;

        /// <summary>
        /// Receives a five-element array built by cmdInformacionAdicional_Click.
        /// </summary>
        public delegate void informacion_adicional(object[] informacion_adicional);
        /// <summary>
        /// Raised with id_detalle_tarea, client name, contact phone, queue description and delivery
        /// address; empty strings replace null names, phones and addresses.
        /// </summary>
        public event informacion_adicional OnSelecciona_InformacionAdicional;

        /// <summary>
        /// Raised by each header filter handler before CargarDatos runs, so the host reacts before
        /// the grid is refilled.
        /// </summary>
        public event EventHandler OnSeleccionaFilaTareaDetalle;
        /// <summary>
        /// Raised on every row click after any priority change, with the grid view as sender and
        /// the click arguments.
        /// </summary>
        public event EventHandler OnSeleccionPrioridades;
        /// <summary>
        /// The sender is an eleven-slot array from picConforme_Click, with only the first nine
        /// slots filled.
        /// </summary>
        public event EventHandler OnCargaDatos;
        /// <summary>
        /// The sender is the boxed id_detalle_tarea of the focused row.
        /// </summary>
        public event EventHandler EnviaInformacionAdicional;
        /// <summary>
        /// Raised after a successful AnularTarea and after the row has already been removed from
        /// the grid.
        /// </summary>
        public event EventHandler AlertaRequsicionEnFactura;
        /// <summary>
        /// Raised on every successful load, after the images are set and before the selection list
        /// is cleared.
        /// </summary>
        public event EventHandler TareaEliminada;
        /// <summary>
        /// Raised after a successful unassign, with the button's own sender and arguments passed
        /// through.
        /// </summary>
        public event EventHandler LimpiarTexto;
        /// <summary>
        /// The sender is the boxed id_detalle_tarea of an unfinished VENTAS MOSTRADOR task.
        /// </summary>
        public event EventHandler TareaReasignada;
        /// <summary>
        /// The sender is a two-element array holding the delay comment text and the task id.
        /// </summary>
        public event EventHandler EditarInformacion;
        public event EventHandler OnclickComentariosDemora;

        #endregion

        #region Enumeradores

        /// <summary>
        /// These numbers are compared against clasificacion_opb in CargarImagenesGrid. A value
        /// outside 0 to 3 matches no case and leaves iconEstrella unchanged, which after
        /// LimpiarImagenesGrid means no star.
        /// </summary>
        public enum CLASIFICACION_CLIENTES
        {
            NINGUNA = 0,
            BRONCE = 1,
            PLATA = 2,
            ORO = 3
        }

        /// <summary>
        /// The ordinal of each member is what reaches the database as p_tipo_cola.
        /// </summary>
        public enum FILTROS_PARA_TAREAS
        {
            VENCIDO_ENTREGA_CLIENTE,
            NORMAL, 
            CALL_CENTER,           
            REQUISICIONES,
            RUTA_FISICA,
            DEVOLUCIONES,
            VENTAS_MOSTRADOR,
            TALLER,
            VER_TODOS
        }

        /// <summary>
        /// Sent as p_filtro. ConstruirControl and the type-filter handlers use NINGUNO for an
        /// unconditioned load, and the plain filter handlers use the matching _SIN_ASIGNAR_RUTERO
        /// member.
        /// </summary>
        public enum FILTRO_CONDICIONAL_TAREAS
        {
            NADA,
            NORMAL_SIN_ASIGNAR_RUTERO,
            CALL_CENTER_SIN_ASIGNAR_RUTERO,
            REQUISICIONES_SIN_ASIGNAR_RUTERO,
            RUTA_FISICA_SIN_ASIGNAR_RUTERO,
            DEVOLUCIONES_SIN_ASIGNAR_RUTERO,
            VENTAS_MOSTRADOR_SIN_ASIGNAR_RUTERO,
            TALLER_SIN_ASIGNAR_RUTERO,
            NINGUNO,
            TAREAS_REALIZADAS,
            TIEMPO_VENCIDO_ENTREGA_CLIENTE,
            TIEMPO_VENCIDO_SALIDA_RUTERO,
            LOGISTICA_INTERNA
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Shared by every database call in the control; each one opens it if it is not Open and
        /// leaves it open afterwards.
        /// </summary>
        public PgSqlConnection Pro_Conexion { get; set; }
        public string Pro_Sucursal { get; set; }
        /// <summary>
        /// Sent as p_rutero. CargarDatos resets it to 0 after each successful load, so a rutero
        /// filter set by the host applies to a single load only.
        /// </summary>
        public int Pro_FiltroRutero { get; set; }
        public Galnelin.Core.Users_Login.UsersLogin Pro_Usuario { get; set; }
        /// <summary>
        /// A row click on an unassigned, unfinished task sets this to 3; the control itself never
        /// reads it.
        /// </summary>
        public int Pro_Asignacion { get; set; }

        #endregion

        #region Metodos

        /// <summary>
        /// Must be called before anything else, since every method uses Pro_Conexion. It loads with
        /// VER_TODOS and NINGUNO, then reads the timer interval, which also starts the count
        /// polling and the grid refresh.
        /// </summary>
        public void ConstruirControl(PgSqlConnection pConexion, string pSucursal, UsersLogin pUsuario)
        {
            // Every later database call and event handler depends on these three values, so they
            // are set before anything loads.
            Pro_Conexion = pConexion;
            Pro_Sucursal = pSucursal;
            Pro_Usuario = pUsuario;
            Pro_Filtro_Tareas = FILTROS_PARA_TAREAS.VER_TODOS;
            FiltroCondicional = FILTRO_CONDICIONAL_TAREAS.NINGUNO;
            Pro_FiltroRutero = 0;
            v_contador_prioridad = 0;

            // The grid loads before the timer intervals are read. CargarDatos starts the count
            // timer at its default interval, which AplicarIntervalFusibleFiltrosTareas then
            // replaces with the configured value.
            CargarDatos();
            AplicarIntervalFusibleFiltrosTareas();
        }

        /// <summary>
        /// Refills the grid from the current filter state. The order of steps is fill, clear
        /// images, set base images, reset marks, notify, clear the selection, restart the counts,
        /// and finally apply the overdue images. Any failure is shown in a message box and not
        /// rethrown; by then the table may already be empty.
        /// </summary>
        public void CargarDatos()
        {
            // The connection is opened outside the try, so a failure to open it reaches the caller
            // instead of the message box.
            if (Pro_Conexion.State != ConnectionState.Open)
                Pro_Conexion.Open();

            try
            {
                dsTareasRuteroV21.dtDetalleTareas.Clear();

                // The function's four parameters are bound by name, so they are added in a
                // different order from the SQL text.
                PgSqlCommand comando_cargar_datos = new PgSqlCommand(
                    @"SELECT * FROM administracion_ruteros.ft_view_detalle_tareas_rutero_vnew(                                                                                              
                                                                                                :p_tipo_cola,                                                                               
                                                                                                :p_sucursal,
                                                                                                :p_rutero,
                                                                                                :p_filtro
                                                                                            );", Pro_Conexion);

                //Administrar el filtro.
                switch (Pro_Filtro_Tareas) {
                    // Every case sends the enum ordinal; for example, CALL_CENTER sends 2. A value
                    // outside the enum would match no case and leave p_tipo_cola unset.
                    case FILTROS_PARA_TAREAS.NORMAL:
                        comando_cargar_datos.Parameters.Add("p_tipo_cola", PgSqlType.Integer).Value = (int)Pro_Filtro_Tareas;
                        break;

                    case FILTROS_PARA_TAREAS.CALL_CENTER:          
                        comando_cargar_datos.Parameters.Add("p_tipo_cola", PgSqlType.Integer).Value = (int)Pro_Filtro_Tareas;
                        break;

                    case FILTROS_PARA_TAREAS.REQUISICIONES:
                        comando_cargar_datos.Parameters.Add("p_tipo_cola", PgSqlType.Integer).Value = (int)Pro_Filtro_Tareas;
                        break;

                    case FILTROS_PARA_TAREAS.RUTA_FISICA:
                        comando_cargar_datos.Parameters.Add("p_tipo_cola", PgSqlType.Integer).Value = (int)Pro_Filtro_Tareas;
                        break;

                    case FILTROS_PARA_TAREAS.DEVOLUCIONES:
                        comando_cargar_datos.Parameters.Add("p_tipo_cola", PgSqlType.Integer).Value = (int)Pro_Filtro_Tareas;
                        break;

                    case FILTROS_PARA_TAREAS.VENTAS_MOSTRADOR:
                        comando_cargar_datos.Parameters.Add("p_tipo_cola", PgSqlType.Integer).Value = (int)Pro_Filtro_Tareas;
                        break;

                   
                    case FILTROS_PARA_TAREAS.TALLER:
                        comando_cargar_datos.Parameters.Add("p_tipo_cola", PgSqlType.Integer).Value = (int)Pro_Filtro_Tareas;
                        break;

                    case FILTROS_PARA_TAREAS.VER_TODOS:
                        comando_cargar_datos.Parameters.Add("p_tipo_cola", PgSqlType.Integer).Value = (int)Pro_Filtro_Tareas;
                        break;

                    case FILTROS_PARA_TAREAS.VENCIDO_ENTREGA_CLIENTE:
                        comando_cargar_datos.Parameters.Add("p_tipo_cola", PgSqlType.Integer).Value = (int)Pro_Filtro_Tareas;
                        break;
                }
                // Pro_FiltroRutero is 0 unless the host set a rutero just before this call.
                comando_cargar_datos.Parameters.Add("p_rutero", PgSqlType.Integer).Value = Pro_FiltroRutero;
                comando_cargar_datos.Parameters.Add("p_filtro", PgSqlType.Integer).Value = FiltroCondicional;

                comando_cargar_datos.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;

                PgSqlDataAdapter adaptador_cargar_datos = new PgSqlDataAdapter(comando_cargar_datos);

                // The table is cleared again right before Fill so that Fill does not merge into
                // leftover rows.
                dsTareasRuteroV21.dtDetalleTareas.Clear();

                // Fill adds the new rows to the typed table, and the grid picks them up through
                // its DataMember binding.
                adaptador_cargar_datos.Fill(dsTareasRuteroV21.dtDetalleTareas);

                // The images are cleared first and then rebuilt, so no row keeps an image from an
                // earlier state.
                LimpiarImagenesGrid();

                CargarImagenesGrid();

                // Runs after the images are set and resets es_seleccionado on rows that have
                // neither a rutero nor a priority.
                ActualizarMarcasEnDataSet();

                if (LimpiarTexto != null)
                    LimpiarTexto(new Object(), new EventArgs());

                // Row handles from the previous load no longer refer to the same tasks, so the
                // yellow selection is dropped.
                v_FilasSeleccionadas.Clear();

                // This is needed because a priority click stops the count timer; each load turns
                // it back on.
                tmrEjecucionFusibleFiltro.Start();
                
                // Runs after CargarImagenesGrid, so its red or green departure and completion
                // icons replace the defaults set there.
                MostrarImagenesDeTareas();

                // Each reload starts priority numbering again at 1.
                v_contador_prioridad = 0;

                Pro_FiltroRutero = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("ALGO SALIÓ MAL EN LA CARGA DE DATOS: " + ex.Message, "GALNELIN");
            }   
        }

        /// <summary>
        /// Overlays status icons on every row. It adds an alert icon where num_req is above zero, a
        /// green or red completion check from finalizada_a_tiempo, and a red or green departure
        /// clock from tiempo_vencido_salida.
        /// </summary>
        public void MostrarImagenesDeTareas() {
            foreach (dsTareasRuteroV2.dtDetalleTareasRow fila in dsTareasRuteroV21.dtDetalleTareas)
            {
                if (fila.num_req > 0)
                {
                    HayRequisicionEnFactura = true;
                    int fila_handle = fila.id_detalle_tarea;

                    // The alert image appears in the img_req column, and clicking it raises
                    // AlertaRequsicionEnFactura.
                    fila.img_req = Resources.alerta;
                }

                try
                {
                    // If reading the typed property throws on a null column, the empty catch
                    // absorbs it and the row keeps the image CargarImagenesGrid gave it.
                    if (!DBNull.Value.Equals(fila.finalizada_a_tiempo))
                    {
                        if (fila.finalizada_a_tiempo)
                        {
                            fila.img_hora_tarea_completada = Resources.icon_check_verde_28;
                        }
                        else
                        {
                            fila.img_hora_tarea_completada = Resources.icon_check_rojo_28;
                        }
                    }
                }
                catch (Exception) { }

                //Mostrar Img Hora de salida
                try
                {
                    // For example, a started task shows the green clock from CargarImagenesGrid,
                    // but if tiempo_vencido_salida is true it is switched to the red clock here.
                    if (!DBNull.Value.Equals(fila.tiempo_vencido_salida)) {
                        if (fila.tiempo_vencido_salida)
                            fila.img_hora_salida = Resources.icon_hora_salida_rojo_28;
                        else
                            fila.img_hora_salida = Resources.icon_hora_salida_verde_28;
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// A row with rutero_id 0 and an empty prioridad_tarea gets es_seleccionado set to false;
        /// all other rows keep their loaded value.
        /// </summary>
        public void ActualizarMarcasEnDataSet()
        {
            foreach (dsTareasRuteroV2.dtDetalleTareasRow fila in dsTareasRuteroV21.dtDetalleTareas)
            {
                if (fila.rutero_id == 0 && string.IsNullOrEmpty(fila.prioridad_tarea))
                {
                    fila.es_seleccionado = false;
                }
            }
        }

        /// <summary>
        /// Failures are shown in a message box and not rethrown; the result says whether the call
        /// succeeded.
        /// </summary>
        public bool DesasignarTarea(int pDetalleTareaID)
        {
            if (Pro_Conexion.State != ConnectionState.Open)
                Pro_Conexion.Open();

            try
            {
                // Only success or failure matters here; ExecuteNonQuery discards any rows the
                // function returns.
                PgSqlCommand cmd_desasignar_tarea = new PgSqlCommand(
                    @"SELECT * FROM administracion_ruteros.ft_proc_desasignar_tarea_rutero (
                                                                                                      :p_detalle_tarea_id
                                                                                                    );", Pro_Conexion);

                cmd_desasignar_tarea.Parameters.Add("p_detalle_tarea_id", PgSqlType.Integer).Value = pDetalleTareaID;
                cmd_desasignar_tarea.ExecuteNonQuery();
                return true;
            }
            catch (Exception eDesasignarTarea)
            {
                MessageBox.Show("Algo salió mal en el momento de quitar asignación de tarea. " + eDesasignarTarea.Message, "GALNELIN");
                return false;
            }
        }

        /// <summary>
        /// Failures are shown in a message box and not rethrown; the result says whether the call
        /// succeeded.
        /// </summary>
        public bool AnularTarea(int pDetalleTareaId)
        {
            if (Pro_Conexion.State != System.Data.ConnectionState.Open)
                Pro_Conexion.Open();

            try
            {
                // The call goes through sp_eliminar_tarea with the task id. Callers remove the
                // grid row only when this returns true.
                PgSqlCommand comando_anular = new PgSqlCommand(
                @"SELECT * FROM administracion_ruteros.sp_eliminar_tarea (
                                                                                    :p_id 
                                                                                  );", Pro_Conexion);

                comando_anular.Parameters.Add("p_id", PgSqlType.Integer).Value = pDetalleTareaId;

                comando_anular.ExecuteNonQuery();
                return true;
            }
            catch (Exception eAnularTarea)
            {
                MessageBox.Show("Algo salió mal en el momento de anular la tarea." + eAnularTarea.Message, "GALNELIN");
                return false;
            }
        }

        /// <summary>
        /// Nulls the star and the five status-image columns on every loaded row; img_req is not
        /// among them.
        /// </summary>
        public void LimpiarImagenesGrid()
        {
            foreach (dsTareasRuteroV2.dtDetalleTareasRow fila in dsTareasRuteroV21.dtDetalleTareas)
            {
                fila.iconEstrella = null;
                fila.img_hora_orden = null;
                fila.img_hora_salida = null;
                fila.img_inconfome = null;
                fila.img_conforme = null;
                fila.img_hora_tarea_completada = null;
            }
        }

        /// <summary>
        /// Sets the default images on each row. It gives a black order clock, a star by client
        /// class, a green departure clock once the task has started, a green check when it is
        /// completed, and a face for the rating. It also rebuilds the list of table positions whose
        /// rutero cell RowCellStyle paints green.
        /// </summary>
        public void CargarImagenesGrid()
        {
            // The list is rebuilt from scratch on every call, because table positions change with
            // each fill.
            v_FilaTieneRutero.Clear();

            foreach (dsTareasRuteroV2.dtDetalleTareasRow fila in dsTareasRuteroV21.dtDetalleTareas)
            {
                //Restablecer la imagen de la hora orden
                fila.img_hora_orden = Resources.icon_hora_orden_negro_28;

                switch (fila.clasificacion_opb)
                {
                    case (int)CLASIFICACION_CLIENTES.NINGUNA:
                        fila.iconEstrella = null;
                        break;
                    case (int)CLASIFICACION_CLIENTES.BRONCE:
                        fila.iconEstrella = Resources.star_bronce;
                        break;
                    case (int)CLASIFICACION_CLIENTES.PLATA:
                        fila.iconEstrella = Resources.star_silver;
                        break;
                    case (int)CLASIFICACION_CLIENTES.ORO:
                        fila.iconEstrella = Resources.star_gold;
                        break;
                }

                // The position, not the grid handle, is stored. For example, the third row of the
                // table is stored as 2 however the grid orders it; Contains keeps a position from
                // being added twice.
                if (fila.nombre_rutero != null && !v_FilaTieneRutero.Contains(fila.Table.Rows.IndexOf(fila)))
                {
                    v_FilaTieneRutero.Add(fila.Table.Rows.IndexOf(fila));
                }

                // The departure clock turns green as soon as inicio_tarea is present;
                // MostrarImagenesDeTareas may later turn it red.
                if (fila.inicio_tarea != null)
                {
                    fila.img_hora_salida = Administracion_de_Ruteros.Properties.Resources.icon_hora_salida_verde_28;
                }

                if (fila.tarea_completada)
                {
                    fila.img_hora_tarea_completada = Administracion_de_Ruteros.Properties.Resources.icon_check_verde_28;
                }

                // A row with both flags false shows the black happy face, conforme only shows the
                // green one, and inconforme only shows the red sad face. A row with both flags
                // true matches no branch and keeps a null image.
                if (!fila.conforme && !fila.inconforme)
                {
                    fila.img_conforme = Resources.carita_feliz_negro_28;
                }
                else if (fila.conforme && !fila.inconforme)
                {
                    fila.img_conforme = Resources.carita_feliz_verde_28;
                }
                else if (!fila.conforme && fila.inconforme)
                {
                    fila.img_conforme = Resources.carita_triste_rojo_28;
                }
            }
        }

        /// <summary>
        /// Saves a client rating through the database. It then updates the first local row with the
        /// same id and recomputes that row's face with the same three-way rule as
        /// CargarImagenesGrid. Errors go to a message box.
        /// </summary>
        public void ActualizarConformidadInconformidadCliente(int pDetalleTareaID, bool pConformidad, bool pinconforme, string pObservaciones)
        {
            if (Pro_Conexion.State != ConnectionState.Open)
                Pro_Conexion.Open();

            try
            {
                PgSqlCommand cmd_actualizar_conformidad = new PgSqlCommand(
                    @"SELECT * FROM  administracion_ruteros.ft_mant_actualiza_conformidad_cliente (
                                                                                                              :p_conforme,                                                                               
                                                                                                              :p_detalle_tarea_id,
                                                                                                              :p_observaciones,
                                                                                                              :p_usuario,
                                                                                                              :p_inconforme
                                                                                                            );", Pro_Conexion);

                cmd_actualizar_conformidad.Parameters.Add("p_conforme", PgSqlType.Boolean).Value = pConformidad;
                cmd_actualizar_conformidad.Parameters.Add("p_detalle_tarea_id", PgSqlType.Integer).Value = pDetalleTareaID;
                cmd_actualizar_conformidad.Parameters.Add("p_observaciones", PgSqlType.VarChar).Value = pObservaciones;
                // The employee code of the user set in ConstruirControl is sent as the author of
                // the rating.
                cmd_actualizar_conformidad.Parameters.Add("p_usuario", PgSqlType.VarChar).Value = Pro_Usuario.CodigoEmpleado;
                cmd_actualizar_conformidad.Parameters.Add("p_inconforme", PgSqlType.Boolean).Value = pinconforme;
                cmd_actualizar_conformidad.ExecuteNonQuery();

                foreach (dsTareasRuteroV2.dtDetalleTareasRow fila in dsTareasRuteroV21.dtDetalleTareas)
                {
                    if (fila.id_detalle_tarea == pDetalleTareaID)
                    {
                        fila.conforme = pConformidad;
                        fila.inconforme = pinconforme;
                        //Validar imagenes del grid

                        if (!fila.conforme && !fila.inconforme)
                        {
                            fila.img_conforme = Resources.carita_feliz_negro_28;
                        }
                        else if(fila.conforme && !fila.inconforme)
                        {
                            fila.img_conforme = Resources.carita_feliz_verde_28;
                        } 
                        else if(!fila.conforme && fila.inconforme)
                        {
                            fila.img_conforme = Resources.carita_triste_rojo_28;
                        }
                        // Ids are treated as unique, so the search stops at the first match.
                        break;
                    }
                }

                // This refreshes the handle saved by the last picConforme_Click, which is the row
                // the user opened the rating from.
                adDetalle_Tareas.RefreshRow(v_fila_seleccionada_index);
            }
            catch (Exception ex)
            {
                MessageBox.Show("ALGO SALIÓ MAL EN LA ACTUALIZACIÓN: " + ex.Message, "GALNELIN");
            }
        }

        public void RefrescarIndicadorColorFusibles()
        {
            fusible_CallCenter.Pro_EstaFiltrado = false;
            fusible_Devoluciones.Pro_EstaFiltrado = false;
            fusible_Mandados.Pro_EstaFiltrado = false;
            fusible_Requisiciones.Pro_EstaFiltrado = false;
            fusible_Mostrador.Pro_EstaFiltrado = false;
            fusible_Taller.Pro_EstaFiltrado = false;
            fusible_VerTodos.Pro_EstaFiltrado = true;
            fusible_VerTodos.Pro_EsEspecial = true;
        }

        /// <summary>
        /// Reads the configured milliseconds and gives that same interval to both timers, then
        /// starts them. If the query returns no row, neither timer is changed or started here.
        /// </summary>
        public void AplicarIntervalFusibleFiltrosTareas()
        {
            if (Pro_Conexion.State != ConnectionState.Open)
                Pro_Conexion.Open();

            PgSqlDataReader rd_configuracion = null;
            try
            {
                PgSqlCommand cmd_filtro_configuracion = new PgSqlCommand(
                    @"SELECT * FROM administracion_ruteros.ft_proc_obtener_configuracion_tiempos (
                                                                                                            :p_id_tiempo
                                                                                                          );", Pro_Conexion);

                // The configuration entry is looked up by this fixed id.
                cmd_filtro_configuracion.Parameters.Add("p_id_tiempo", PgSqlType.Integer).Value = 7;
                rd_configuracion = cmd_filtro_configuracion.ExecuteReader();

                if (rd_configuracion.Read())
                {
                    // The configured value must be a positive int; the Interval setter rejects
                    // zero or a negative number, and that failure ends up in the catch.
                    tmrEjecucionFusibleFiltro.Interval = rd_configuracion.GetInt32("tiempo_milisegundos");
                    tmrRefrescaData.Interval = rd_configuracion.GetInt32("tiempo_milisegundos");
                    tmrEjecucionFusibleFiltro.Start();
                    tmrRefrescaData.Start();
                }
                rd_configuracion.Close();
            }
            catch (Exception ex)
            {
                // A failed read or Interval setter lands here with the reader still open.
                if (rd_configuracion != null) rd_configuracion.Close();
                MessageBox.Show(ex.Message, "GALNELIN");
            }
        }

        /// <summary>
        /// Quoting the text makes the grid's find panel match it as one phrase. For example, juan
        /// perez only matches rows that contain both words together and in that order.
        /// </summary>
        public void RealizarBusquedaRapida(string pTextoABuscar)
        {
            adDetalle_Tareas.FindFilterText = "\"" + pTextoABuscar + "\"";
        }

        /// <summary>
        /// Moves the dragged row just below the target by giving it an order_field between the
        /// target and the row after it. For example, with the target at 3 and the next row at 4,
        /// the dragged row gets 3.5; if the target is the last row, it gets the target value plus
        /// 1.
        /// </summary>
        private void MoveRow(int sourceRow, int targetRow)
        {
            // Dropping a row on itself, or on the row directly above it, would leave it where it
            // already is.
            if (sourceRow == targetRow || sourceRow == targetRow + 1)
                return;

            AdvBandedGridView view = adDetalle_Tareas;
            DataRow row1 = view.GetDataRow(targetRow);
            // GetDataRow returns null for a handle past the last row, and that null selects the
            // plus-one branch.
            DataRow row2 = view.GetDataRow(targetRow + 1);
            DataRow dragRow = view.GetDataRow(sourceRow);
            decimal val1 = (decimal)row1[OrderFieldName];
            if (row2 == null)
            {
                dragRow[OrderFieldName] = val1 + 1;
            }
            else
            {
                decimal val2 = (decimal)row2[OrderFieldName];
                dragRow[OrderFieldName] = (val1 + val2) / 2;
            }
        }

        #endregion

        #region Eventos

        //Ejecutar los filtros de los fusibles.
        private void fusible_CallCenter_OnSeleccionaFusible(object sender, EventArgs e)
        {
            // This queue filter shows CALL CENTER tasks that have no rutero yet. The clicked
            // control stays unhighlighted, and OnCargaDatos runs before the reload.
            this.Cursor = Cursors.WaitCursor;
            RefrescarIndicadorColorFusibles();
            fusible_CallCenter.Pro_EstaFiltrado = false;
            fusible_VerTodos.Pro_EstaFiltrado = false;
            Pro_Filtro_Tareas = FILTROS_PARA_TAREAS.CALL_CENTER;
            FiltroCondicional = FILTRO_CONDICIONAL_TAREAS.CALL_CENTER_SIN_ASIGNAR_RUTERO;
            if (OnCargaDatos != null) OnCargaDatos(new object(), new EventArgs());

            CargarDatos();
            // CargarDatos handles its own errors, so the cursor is restored even when the load
            // fails.
            this.Cursor = Cursors.Arrow;
        }

        private void fusible_Mostrador_OnSeleccionaFusible(object sender, EventArgs e)
        {
            // Same steps as the CALL CENTER filter, but for VENTAS_MOSTRADOR tasks without a
            // rutero.
            this.Cursor = Cursors.WaitCursor;
            RefrescarIndicadorColorFusibles();
            fusible_Mostrador.Pro_EstaFiltrado = false;
            fusible_VerTodos.Pro_EstaFiltrado = false;
            Pro_Filtro_Tareas = FILTROS_PARA_TAREAS.VENTAS_MOSTRADOR;
            FiltroCondicional = FILTRO_CONDICIONAL_TAREAS.VENTAS_MOSTRADOR_SIN_ASIGNAR_RUTERO;
            if (OnCargaDatos != null) OnCargaDatos(new object(), new EventArgs());

            CargarDatos();
            this.Cursor = Cursors.Arrow;
        }

        private void fusible_Devoluciones_OnSeleccionaFusible(object sender, EventArgs e)
        {
            // Same steps as the CALL CENTER filter, but for DEVOLUCIONES tasks without a rutero;
            // the control is captioned REPROCESO.
            this.Cursor = Cursors.WaitCursor;
            RefrescarIndicadorColorFusibles();
            fusible_Devoluciones.Pro_EstaFiltrado = false;
            fusible_VerTodos.Pro_EstaFiltrado = false;
            Pro_Filtro_Tareas = FILTROS_PARA_TAREAS.DEVOLUCIONES;
            FiltroCondicional = FILTRO_CONDICIONAL_TAREAS.DEVOLUCIONES_SIN_ASIGNAR_RUTERO;
            if (OnCargaDatos != null) OnCargaDatos(new object(), new EventArgs());

            CargarDatos();
            this.Cursor = Cursors.Arrow;
        }

        private void fusible_Requisiciones_OnSeleccionaFusible(object sender, EventArgs e)
        {
            // Same steps as the CALL CENTER filter, but for REQUISICIONES tasks without a rutero.
            this.Cursor = Cursors.WaitCursor;
            RefrescarIndicadorColorFusibles();
            fusible_Requisiciones.Pro_EstaFiltrado = false;
            fusible_VerTodos.Pro_EstaFiltrado = false;
            Pro_Filtro_Tareas = FILTROS_PARA_TAREAS.REQUISICIONES;
            FiltroCondicional = FILTRO_CONDICIONAL_TAREAS.REQUISICIONES_SIN_ASIGNAR_RUTERO;
            if (OnCargaDatos != null) OnCargaDatos(new object(), new EventArgs());

            CargarDatos();
            this.Cursor = Cursors.Arrow;
        }

        private void fusible_Mandados_OnSeleccionaFusible(object sender, EventArgs e)
        {
            // The MANDADOS control maps to the NORMAL queue, the same one the count timer reads
            // from rows labelled NORMAL.
            this.Cursor = Cursors.WaitCursor;
            RefrescarIndicadorColorFusibles();
            fusible_Mandados.Pro_EstaFiltrado = false;
            fusible_VerTodos.Pro_EstaFiltrado = false;
            Pro_Filtro_Tareas = FILTROS_PARA_TAREAS.NORMAL;
            FiltroCondicional = FILTRO_CONDICIONAL_TAREAS.NORMAL_SIN_ASIGNAR_RUTERO;
            if (OnCargaDatos != null) OnCargaDatos(new object(), new EventArgs());

            CargarDatos();
            this.Cursor = Cursors.Arrow;
        }

        private void fusible_Taller_OnSeleccionaFusible(object sender, EventArgs e)
        {
            // Same steps as the CALL CENTER filter, but for TALLER tasks without a rutero.
            this.Cursor = Cursors.WaitCursor;
            RefrescarIndicadorColorFusibles();
            fusible_Taller.Pro_EstaFiltrado = false;
            fusible_VerTodos.Pro_EstaFiltrado = false;
            Pro_Filtro_Tareas = FILTROS_PARA_TAREAS.TALLER;
            FiltroCondicional = FILTRO_CONDICIONAL_TAREAS.TALLER_SIN_ASIGNAR_RUTERO; 
            if (OnCargaDatos != null) OnCargaDatos(new object(), new EventArgs());

            CargarDatos();
            this.Cursor = Cursors.Arrow;
        }

        private void fusible_VerTodos_OnSeleccionaFusible(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            RefrescarIndicadorColorFusibles();
            Pro_Filtro_Tareas = FILTROS_PARA_TAREAS.VER_TODOS;
            FiltroCondicional = FILTRO_CONDICIONAL_TAREAS.NINGUNO;
            fusible_VerTodos.Pro_EsEspecial = true;
            if (OnCargaDatos != null) OnCargaDatos(new object(), new EventArgs());

            CargarDatos();
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// On each tick, reads one count per queue name for the branch and writes it into the
        /// matching header control.
        /// </summary>
        public void tmrEjecucionFusibleFiltro_Tick(object sender, EventArgs e)
        {
            //Liberar el espacio antes de reanalizar.
            GC.Collect(); 
            // The collection runs on the UI thread before every poll.
            GC.WaitForPendingFinalizers();

            if (Pro_Conexion.State != ConnectionState.Open)
                Pro_Conexion.Open();

            PgSqlDataReader dr_fusible = null;
            try
            {
                PgSqlCommand cmd_fusible = new PgSqlCommand(
                    @"SELECT * FROM administracion_ruteros.ft_view_fusibles_filtros (                                                           
                                                                                               :p_sucursal
                                                                                             );", this.Pro_Conexion);

                cmd_fusible.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
                dr_fusible = cmd_fusible.ExecuteReader();
 
                while (dr_fusible.Read())
                {
                    switch (dr_fusible.GetString("descripcion_cola"))
                    {
                        case "NORMAL":
                            fusible_Mandados.Pro_Valor = dr_fusible.GetInt32("conteos");
                            break;

                        case "CALL CENTER":
                            fusible_CallCenter.Pro_Valor = dr_fusible.GetInt32("conteos");
                            break;

                        case "REQUISICIONES":
                            fusible_Requisiciones.Pro_Valor = dr_fusible.GetInt32("conteos");
                            break;

                        case "DEVOLUCIONES":
                            fusible_Devoluciones.Pro_Valor = dr_fusible.GetInt32("conteos");
                            break;

                        case "VENTAS MOSTRADOR":
                            fusible_Mostrador.Pro_Valor = dr_fusible.GetInt32("conteos");
                            break;

                        case "TALLER":
                            fusible_Taller.Pro_Valor = dr_fusible.GetInt32("conteos");
                            break;
                    }
                }
                dr_fusible.Close();
            }
            catch (Exception ex)
            {
                // A row that fails to read lands here with the reader still open.
                if (dr_fusible != null) dr_fusible.Close();
                MessageBox.Show("ALGO SALIÓ MAL CON LA CARGA DE DATOS EN FUSIBLE: " + ex.Message, "GALNELIN");
            }
        }

        private void chkInconforme_EditValueChanging(object sender, ChangingEventArgs e)
        {
        }

        /// <summary>
        /// Collects the focused task's identifying fields and passes them to the host. Only the
        /// queue description is passed without null handling.
        /// </summary>
        private void cmdInformacionAdicional_Click(object sender, EventArgs e)
        {
            v_fila_seleccionada = (dsTareasRuteroV2.dtDetalleTareasRow)adDetalle_Tareas.GetFocusedDataRow();

            Object[] datos = new Object[5];
            datos[0] = v_fila_seleccionada.id_detalle_tarea;

            if (v_fila_seleccionada.nombre_cliente != null)
            {
                datos[1] = v_fila_seleccionada.nombre_cliente;
            }
            else {
                datos[1] = "";
            }

            if (v_fila_seleccionada.telefono_contacto != null)
            {
                datos[2] = v_fila_seleccionada.telefono_contacto;
            }
            else {
                datos[2] = "";
            }
            datos[3] = v_fila_seleccionada.descripcion_cola;
            if (v_fila_seleccionada.direccion_entrega != null)
            {
                datos[4] = v_fila_seleccionada.direccion_entrega;
            }
            else {
                datos[4] = "";
            }

            if (OnSelecciona_InformacionAdicional != null)
            {
                OnSelecciona_InformacionAdicional(datos);
            }
        }

        #region Drag - Drops

        /// <summary>
        /// Reads back the press hit info that MouseMove passed to DoDragDrop. It works out which
        /// row is under the drop point and reorders through MoveRow.
        /// </summary>
        private void gcDetalleTareas_DragDrop(object sender, DragEventArgs e)
        {
            DevExpress.XtraGrid.GridControl grid = sender as DevExpress.XtraGrid.GridControl;
            DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView view_prioridades = grid.MainView as DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView;
            DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitInfo downHitInfo = e.Data.GetData(typeof(DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitInfo)) as DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitInfo;
            DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitInfo hitInfo = view_prioridades.CalcHitInfo(grid.PointToClient(new Point(e.X, e.Y)));
            int sourceRow = downHitInfo.RowHandle;
            int targetRow = hitInfo.RowHandle;
            MoveRow(sourceRow, targetRow);
        }

        /// <summary>
        /// Allows a move only while the pointer is over a data row other than the one being dragged
        /// and other than the new-item row; everywhere else the drop is refused.
        /// </summary>
        private void gcDetalleTareas_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitInfo)))
            {
                DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitInfo downHitInfo = e.Data.GetData(typeof(DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitInfo)) as DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitInfo;

                if (downHitInfo == null)
                    return;

                DevExpress.XtraGrid.GridControl grid = sender as DevExpress.XtraGrid.GridControl;
                DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView view = grid.MainView as DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView;
                DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitInfo hitInfo = view.CalcHitInfo(grid.PointToClient(new Point(e.X, e.Y)));

                if (hitInfo.InRow && hitInfo.RowHandle != downHitInfo.RowHandle && hitInfo.RowHandle != DevExpress.XtraGrid.GridControl.NewItemRowHandle)
                {
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
        }

        /// <summary>
        /// Starts a drag only after the pointer leaves a box of the system drag size centred on the
        /// press point. For a 4 by 4 box, a move of more than 2 pixels in any direction starts it.
        /// </summary>
        private void adDetalle_Tareas_MouseMove(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView view = sender as DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView;

            if (e.Button == MouseButtons.Left && downHitInfo != null)
            {
                Size dragSize = SystemInformation.DragSize;
                Rectangle dragRect = new Rectangle(new Point(downHitInfo.HitPoint.X - dragSize.Width / 2,
                        downHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);

                if (!dragRect.Contains(new Point(e.X, e.Y)))
                {
                    view.GridControl.DoDragDrop(downHitInfo, DragDropEffects.All);
                    // Clearing the stored press ensures that one press starts at most one drag.
                    downHitInfo = null;
                }
            }
        }

        private void adDetalle_Tareas_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView view = sender as DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView;
            // Each press discards the previous drag candidate before testing the new point.
            downHitInfo = null;
            DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));

            // A press made while a modifier key is held never starts a drag.
            if (ModifierKeys != Keys.None)
                return;

            if (e.Button == MouseButtons.Left && hitInfo.InRow && hitInfo.RowHandle != DevExpress.XtraGrid.GridControl.NewItemRowHandle)
            {
                downHitInfo = hitInfo;
            }
        }

        #endregion

        #region Refresca Data

        /// <summary>
        /// Every tick reloads with Pro_Filtro_Tareas set to VER_TODOS but keeps FiltroCondicional.
        /// The reload also resets priority numbering and clears the yellow selection.
        /// </summary>
        private void tmrRefrescaData_Tick(object sender, EventArgs e)
        {
            Pro_Filtro_Tareas = FILTROS_PARA_TAREAS.VER_TODOS;
            CargarDatos();
        }

        #endregion

        #region Cambios de nivel

        /// <summary>
        /// Swaps order_field with the row above and moves the focus along with the row. For
        /// example, rows with 1 and 2 become 2 and 1.
        /// </summary>
        private void cmdArriba_Click(object sender, EventArgs e) 
        {
            BandedGridView view = adDetalle_Tareas;
            view.GridControl.Focus();
            int rowHandle = view.FocusedRowHandle;
            // A negative handle, or the first row, has nothing above it to swap with.
            if (rowHandle <= 0) return;
            DataRow row1 = view.GetDataRow(rowHandle);
            DataRow row2 = view.GetDataRow(rowHandle - 1);
            object val1 = row1[OrderFieldName];
            object val2 = row2[OrderFieldName];
            row1[OrderFieldName] = val2;
            row2[OrderFieldName] = val1;
            view.FocusedRowHandle = rowHandle - 1;
        }

        private void cmdAbajo_Click(object sender, EventArgs e)
        {
            BandedGridView view = adDetalle_Tareas;
            view.GridControl.Focus();
            int rowHandle = view.FocusedRowHandle;
            // Stops on the last data row and on negative handles.
            if (rowHandle < 0 || rowHandle >= view.DataRowCount - 1) return;
            DataRow row1 = view.GetDataRow(rowHandle);
            DataRow row2 = view.GetDataRow(rowHandle + 1);
            object val1 = row1[OrderFieldName];
            object val2 = row2[OrderFieldName];
            row1[OrderFieldName] = val2;
            row2[OrderFieldName] = val1;
            view.FocusedRowHandle = rowHandle + 1;
        }

        #endregion

        #region Botones

        /// <summary>
        /// Once the unassign succeeds, removes the row from the grid without reloading. Any
        /// exception, including a null focused row, is silently ignored.
        /// </summary>
        private void cmdDesasignarTarea_Click(object sender, EventArgs e)
        {
            try
            {
                v_fila_seleccionada = (dsTareasRuteroV2.dtDetalleTareasRow)adDetalle_Tareas.GetFocusedDataRow();
                if (!DesasignarTarea(v_fila_seleccionada.id_detalle_tarea)) return;
                // Once the database call succeeds, the row is removed locally instead of reloading
                // the grid.
                this.adDetalle_Tareas.DeleteRow(adDetalle_Tareas.FocusedRowHandle);

                if (TareaReasignada != null) TareaReasignada(sender, e);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deletes an unfinished focused task in the database and then removes it from the grid.
        /// Completed tasks are ignored without any message.
        /// </summary>
        private void cmdAnularTarea_Click(object sender, EventArgs e)
        {
            v_fila_seleccionada = (dsTareasRuteroV2.dtDetalleTareasRow)adDetalle_Tareas.GetFocusedDataRow();

            if (!v_fila_seleccionada.tarea_completada)
            {
                if (!AnularTarea(v_fila_seleccionada.id_detalle_tarea)) return;
                this.adDetalle_Tareas.DeleteRow(adDetalle_Tareas.FocusedRowHandle);

                if (TareaEliminada != null) TareaEliminada(new Object(), new EventArgs());
            }
        }

        #endregion

        private void fusible_CallCenter_OnSeleccionaTipoFiltroFusible(object sender, EventArgs e)
        {
            // This type filter shows every CALL CENTER task with condition NINGUNO, and the
            // clicked control is highlighted as filtered.
            this.Cursor = Cursors.WaitCursor;
            RefrescarIndicadorColorFusibles();
            fusible_CallCenter.Pro_EstaFiltrado = true;
            fusible_VerTodos.Pro_EstaFiltrado = false;
            Pro_Filtro_Tareas = FILTROS_PARA_TAREAS.CALL_CENTER;
            FiltroCondicional = FILTRO_CONDICIONAL_TAREAS.NINGUNO;
            if (OnCargaDatos != null) OnCargaDatos(new object(), new EventArgs());

            CargarDatos();
            this.Cursor = Cursors.Arrow;
        }

        private void fusible_Mostrador_OnSeleccionaTipoFiltroFusible(object sender, EventArgs e)
        {
            // Same steps as the CALL CENTER type filter, but for all VENTAS_MOSTRADOR tasks.
            this.Cursor = Cursors.WaitCursor;
            RefrescarIndicadorColorFusibles();
            fusible_Mostrador.Pro_EstaFiltrado = true;
            fusible_VerTodos.Pro_EstaFiltrado = false;
            Pro_Filtro_Tareas = FILTROS_PARA_TAREAS.VENTAS_MOSTRADOR;
            FiltroCondicional = FILTRO_CONDICIONAL_TAREAS.NINGUNO;
            if (OnCargaDatos != null) OnCargaDatos(new object(), new EventArgs());

            CargarDatos();
            this.Cursor = Cursors.Arrow;
        }

        private void fusible_Devoluciones_OnSeleccionaTipoFiltroFusible(object sender, EventArgs e)
        {
            // Same steps as the CALL CENTER type filter, but for all DEVOLUCIONES tasks.
            this.Cursor = Cursors.WaitCursor;
            RefrescarIndicadorColorFusibles();
            fusible_Devoluciones.Pro_EstaFiltrado = true;
            fusible_VerTodos.Pro_EstaFiltrado = false;
            Pro_Filtro_Tareas = FILTROS_PARA_TAREAS.DEVOLUCIONES;
            FiltroCondicional = FILTRO_CONDICIONAL_TAREAS.NINGUNO;
            if (OnCargaDatos != null) OnCargaDatos(new object(), new EventArgs());

            CargarDatos();
            this.Cursor = Cursors.Arrow;
        }

        private void fusible_Requisiciones_OnSeleccionaTipoFiltroFusible(object sender, EventArgs e)
        {
            // Same steps as the CALL CENTER type filter, but for all REQUISICIONES tasks.
            this.Cursor = Cursors.WaitCursor;
            RefrescarIndicadorColorFusibles();
            fusible_Requisiciones.Pro_EstaFiltrado = true;
            fusible_VerTodos.Pro_EstaFiltrado = false;
            Pro_Filtro_Tareas = FILTROS_PARA_TAREAS.REQUISICIONES;
            FiltroCondicional = FILTRO_CONDICIONAL_TAREAS.NINGUNO;
            if (OnCargaDatos != null) OnCargaDatos(new object(), new EventArgs());

            CargarDatos();
            this.Cursor = Cursors.Arrow;
            this.Cursor = Cursors.Arrow;
        }

        private void fusible_Mandados_OnSeleccionaTipoFiltroFusible(object sender, EventArgs e)
        {
            // Same steps as the CALL CENTER type filter, but for all NORMAL queue tasks.
            this.Cursor = Cursors.WaitCursor;
            RefrescarIndicadorColorFusibles();
            fusible_Mandados.Pro_EstaFiltrado = true;
            fusible_VerTodos.Pro_EstaFiltrado = false;
            Pro_Filtro_Tareas = FILTROS_PARA_TAREAS.NORMAL;
            FiltroCondicional = FILTRO_CONDICIONAL_TAREAS.NINGUNO;
            if (OnCargaDatos != null) OnCargaDatos(new object(), new EventArgs());

            CargarDatos();
            this.Cursor = Cursors.Arrow;
        }

        private void fusible_Taller_OnSeleccionaTipoFiltroFusible(object sender, EventArgs e)
        {
            // Same steps as the CALL CENTER type filter, but for all TALLER tasks.
            this.Cursor = Cursors.WaitCursor;
            RefrescarIndicadorColorFusibles();
            fusible_Taller.Pro_EstaFiltrado = true;
            fusible_VerTodos.Pro_EstaFiltrado = false;
            Pro_Filtro_Tareas = FILTROS_PARA_TAREAS.TALLER;
            FiltroCondicional = FILTRO_CONDICIONAL_TAREAS.NINGUNO;
            if (OnCargaDatos != null) OnCargaDatos(new object(), new EventArgs());

            CargarDatos();
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// A click on an unfinished task with rutero_id 0 gives it the next priority number and
        /// marks it selected. For example, clicking three such rows in turn numbers them 1, 2 and
        /// 3. Clicking the same row again renumbers it without adding its handle a second time.
        /// </summary>
        private void adDetalle_Tareas_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            v_fila_seleccionada = (dsTareasRuteroV2.dtDetalleTareasRow)adDetalle_Tareas.GetFocusedDataRow();

            if (!v_fila_seleccionada.tarea_completada && v_fila_seleccionada.rutero_id == 0)
            {
                Pro_Asignacion = 3;
                v_contador_prioridad++;
                v_fila_seleccionada.prioridad_tarea = v_contador_prioridad.ToString();
                v_fila_seleccionada.es_seleccionado = true;
                // The repository button's caption mirrors the last number handed out.
                cmdPrioridad_Tarea.Buttons[0].Caption = v_contador_prioridad.ToString();
                if (!v_FilasSeleccionadas.Contains(e.RowHandle))
                {
                    v_FilasSeleccionadas.Add(e.RowHandle);
                }
            }

            // Count polling stops while the user picks priorities, and the next CargarDatos starts
            // it again. The grid refresh timer keeps running, and its reload resets the numbering.
            tmrEjecucionFusibleFiltro.Stop();

            if (OnSeleccionPrioridades != null)
            {
                OnSeleccionPrioridades(sender, e);
            }
        }

        private void fusible_VerTodos_OnSeleccionaTipoFiltroFusible(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            RefrescarIndicadorColorFusibles();
            Pro_Filtro_Tareas = FILTROS_PARA_TAREAS.VER_TODOS;
            FiltroCondicional = FILTRO_CONDICIONAL_TAREAS.NINGUNO;
            fusible_VerTodos.Pro_EsEspecial = true; 
            if (OnCargaDatos != null) OnCargaDatos(new object(), new EventArgs());

            CargarDatos();
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Paints any cell of a selected row light yellow and paints the rutero name cell green
        /// with white text for rows that have a rutero. The green is set after the yellow, so it
        /// wins on that cell.
        /// </summary>
        private void adDetalle_Tareas_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (v_FilasSeleccionadas.Contains(e.RowHandle))
            {
                e.Appearance.BackColor = Color.LightYellow;
            }
            if (e.Column == colnombreRutero)
            {
                // The list holds DataTable positions, so the handle is turned into its row's position.
                if (v_FilaTieneRutero.Contains(dsTareasRuteroV21.dtDetalleTareas.Rows.IndexOf(adDetalle_Tareas.GetDataRow(e.RowHandle))))
                {
                    e.Appearance.BackColor = Color.ForestGreen;
                    e.Appearance.ForeColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Opens the tracking summary for the focused task. CALL CENTER tasks are tracked by
        /// invoice number and REQUISICIONES tasks by requisition number; other queues do nothing.
        /// </summary>
        private void cmdTracking_Click(object sender, EventArgs e)
        {
            dsTareasRuteroV2.dtDetalleTareasRow row = adDetalle_Tareas.GetFocusedDataRow() as dsTareasRuteroV2.dtDetalleTareasRow;
            Tarea tarea_remision = new Tarea(Pro_Conexion);
            // The task record must load from the database before its invoice or requisition number
            // can be read.
            if (row != null && tarea_remision.RecuperarRegistro(row.id_detalle_tarea))
            {
                if (row.descripcion_cola == "CALL CENTER")
                {
                    Galnelin.Core.Tracking.frmTrackingResumen frmTracking = new Galnelin.Core.Tracking.frmTrackingResumen(Pro_Conexion, Galnelin.Core.Tracking.frmTrackingResumen.TipoDocumento.Factura, tarea_remision.FacturaNum);
                    frmTracking.Show();
                }
                else if (row.descripcion_cola == "REQUISICIONES")
                {
                    Galnelin.Core.Tracking.frmTrackingResumen frmTracking = new Galnelin.Core.Tracking.frmTrackingResumen(Pro_Conexion, Galnelin.Core.Tracking.frmTrackingResumen.TipoDocumento.Requisicion, tarea_remision.RequisicionNum.ToString());
                    frmTracking.Show();
                }
            }
        }

        private void chkConforme_EditValueChanging(object sender, ChangingEventArgs e)
        {
        }

        /// <summary>
        /// For a completed focused task, hands nine of its fields to the host and saves its row
        /// handle, so a later rating update refreshes the correct row.
        /// </summary>
        private void picConforme_Click(object sender, EventArgs e)
        {
            //mostrar informacion adicional
            v_fila_seleccionada = (dsTareasRuteroV2.dtDetalleTareasRow)adDetalle_Tareas.GetFocusedDataRow();
            if (v_fila_seleccionada!=null &&
                v_fila_seleccionada.tarea_completada)
            {
                Object[] datos = new Object[11];
                try
                {
                    datos[0] = v_fila_seleccionada.id_detalle_tarea;
                    datos[1] = v_fila_seleccionada.nombre_cliente;
                    datos[2] = v_fila_seleccionada.telefono_contacto;
                    datos[3] = v_fila_seleccionada.direccion_entrega;
                    datos[4] = v_fila_seleccionada.hora_orden;
                    datos[5] = v_fila_seleccionada.hora_tarea_completada;
                    datos[6] = v_fila_seleccionada.hora_salida;
                    datos[7] = v_fila_seleccionada.descripcion_cola;
                    datos[8] = v_fila_seleccionada.comentarios;

                    // The handle is saved before the event is raised, so the host's rating call
                    // can already use it.
                    v_fila_seleccionada_index = adDetalle_Tareas.FocusedRowHandle;
                    if (EnviaInformacionAdicional != null) EnviaInformacionAdicional(datos, e);
                }
                catch (Exception)
                {
                    // If a typed property throws on a null column, this message appears and the
                    // event is not raised.
                    MessageBox.Show("Esta tarea tiene algunos registros importantes vacios.", "GALNELIN");
                }
            }
        }

        private void chkEsLeido_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs before the check value changes. For an unfinished task it cancels the change. For a
        /// completed task it saves the read mark and then removes the row from the grid.
        /// </summary>
        private void chkEsLeido_EditValueChanging(object sender, ChangingEventArgs e)
        {
            dsTareasRuteroV2.dtDetalleTareasRow row = (dsTareasRuteroV2.dtDetalleTareasRow)adDetalle_Tareas.GetFocusedDataRow();
            if (row!=null)
            {
                if (!row.tarea_completada)//solo marcaremos como leida las que estan completadas
                {
                    e.Cancel = true;
                    return;
                }
                e.Cancel = false;
                try
                {
                    if (Pro_Conexion.State != ConnectionState.Open)
                        Pro_Conexion.Open();

                    PgSqlCommand comando_remisionado = new PgSqlCommand(
                        @"SELECT * FROM administracion_ruteros.ft_marcar_como_leido(:p_id_tarea, :p_estado)",
                            Pro_Conexion);

                    comando_remisionado.Parameters.Add("p_id_tarea", PgSqlType.Integer).Value = row.id_detalle_tarea;
                    // The repository item's checked value is what is sent as p_estado.
                    comando_remisionado.Parameters.Add("p_estado", PgSqlType.Boolean).Value = chkEsLeido.ValueChecked;
                    comando_remisionado.ExecuteNonQuery();
                    // The row leaves the grid only after the database call returns without error.
                    this.adDetalle_Tareas.DeleteRow(adDetalle_Tareas.FocusedRowHandle);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("ERROR AL ACTUALIZAR LA MARCA DE LA TAREA" + ex);
                }
            }
        }

        /// <summary>
        /// Passes the focused task's id to the host when its requisition alert image is clicked.
        /// </summary>
        private void picRequisicion_Click(object sender, EventArgs e)
        {
            dsTareasRuteroV2.dtDetalleTareasRow row = adDetalle_Tareas.GetFocusedDataRow() as dsTareasRuteroV2.dtDetalleTareasRow;
            if (AlertaRequsicionEnFactura != null) AlertaRequsicionEnFactura(row.id_detalle_tarea, e);
        }

        /// <summary>
        /// Editing is offered only for unfinished VENTAS MOSTRADOR tasks; clicks on other rows do
        /// nothing.
        /// </summary>
        private void cmdEditar_Click(object sender, EventArgs e)
        {
            dsTareasRuteroV2.dtDetalleTareasRow row = adDetalle_Tareas.GetFocusedDataRow() as dsTareasRuteroV2.dtDetalleTareasRow;
            if (row != null)
            {
                if (row.descripcion_cola == "VENTAS MOSTRADOR" && !row.tarea_completada)
                {
                    if (EditarInformacion != null) EditarInformacion(row.id_detalle_tarea, e);
                }
            }
        }

        /// <summary>
        /// For a task whose departure is overdue, reads its delay comment and hands the comment and
        /// task id to the host. Any exception is swallowed without a message.
        /// </summary>
        private void cmdComentarioDemoraSalida_Click(object sender, EventArgs e)
        {
            dsTareasRuteroV2.dtDetalleTareasRow row = adDetalle_Tareas.GetFocusedDataRow() as dsTareasRuteroV2.dtDetalleTareasRow;
            if (row != null) {
                try
                {
                    object[] datos = new object[2];

                    if (row.tiempo_vencido_salida)
                    {
                        // This method does not open Pro_Conexion itself, so it relies on an
                        // earlier call having left the connection open.
                        PgSqlCommand cmd_consulta_comentario = new PgSqlCommand(
                        @"SELECT * FROM administracion_ruteros.ft_consultar_comentarios_demora(:p_tarea_id)", Pro_Conexion);

                        cmd_consulta_comentario.Parameters.Add(":p_tarea_id", PgSqlType.Integer).Value = row.id_detalle_tarea;
                        // A null scalar makes ToString throw, and the outer catch then absorbs it,
                        // so no event is raised.
                        string comentario = cmd_consulta_comentario.ExecuteScalar().ToString();
                        cmd_consulta_comentario.Dispose();

                        if (string.IsNullOrEmpty(comentario))
                            comentario = "";

                        datos[0] = comentario;
                        datos[1] = row.id_detalle_tarea;

                        if (OnclickComentariosDemora != null)
                            OnclickComentariosDemora(datos, e);
                    }
                }
                catch(Exception) { }
            }
        }
        
        #endregion

    }
}
