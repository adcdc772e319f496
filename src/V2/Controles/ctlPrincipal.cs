/*
 * Runs the courier dispatch screen. It shows a tile panel with one ctlRutero per courier, a task
 * grid (ctlDetalleTareasRuteros1), a header with alert buttons and search, and flyout popups for
 * contact data, delivery ratings, delay comments, requisitions and reports. ConstruirControl must
 * run first: it stores the PostgreSQL connection and branch that every query uses, builds the
 * child controls, starts the refresh timer, prepares the map form and loads the tiles. Each timer
 * tick rebuilds the tiles through CargarDatosThread, which also sets ClickOnFusible back to 0, so
 * a view filtered by a header alert lasts only until the next tick. Clicking a tile does one of
 * two things: if grid tasks are selected, it marks that courier as the target and turns the assign
 * button green; otherwise it loads that courier's tasks into the grid. The green color is the flag
 * cmdAsignarTarea_Click checks before AsignarTareas writes each assignment through InsertarTarea.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;

using Infragistics.Win.Misc;
using DevExpress.XtraEditors;
using Infragistics.Win.UltraWinEditors;

using Administracion_de_Ruteros.V2.CL;
using Devart.Data.PostgreSql;
using Core.Mapas;
using frmMapaRuterosTrackingDev = Core.Mapas.frmMapaRutero;

namespace Administracion_de_Ruteros.V2.Controles
{
    public partial class ctlPrincipal : UserControl
    {
        #region Declaración de Variables

        /// <summary>
        /// Mapa que es reutilizado, ya que solo se permite una instancia
        /// </summary>
        private frmMapaRuterosTrackingDev frmVerMapa;

        /// <summary>
        /// Variable de control, para identificar si se da click en el fusible de Tiempo Vencido, o Vencido Entrega Cliente
        /// </summary>
        public int ClickOnFusible;

        /// <summary>
        /// Variables para capturar los ruteros que se encontraron en sql segun situación
        /// </summary>
        public ArrayList vRuteroEncontrado = new ArrayList();

        /// <summary>
        /// Variable para saber que usario existe en la tabla de ruteros.
        /// </summary>
        public ArrayList vRutero = new ArrayList();

        #endregion

        #region Controles

        private System.ComponentModel.IContainer components;
        private ctlDetalleTareasRuteros ctlDetalleTareasRuteros1;
        private DevExpress.Utils.FlyoutPanel popupInconformidad;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private TextEdit txtTiempoEntrega;
        private TextEdit txtHoraEntrega;
        private TextEdit txtHoraSalida;
        private TextEdit textEdit6;
        private SimpleButton cmdFinalizado;
        private UltraTextEditor txtObservacionesInconformidad;
        private LabelControl labelControl13;
        private LabelControl labelControl9;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private UltraTextEditor txtDireccion;
        private TextEdit txtTelefono;
        private TextEdit txtNombreCliente;
        private TextEdit txtPedido;
        private LabelControl labelControl6;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private System.Windows.Forms.Panel panel1;
        private PictureEdit cmdCerrar;
        private DevExpress.Utils.FlyoutPanel popupInformacionAdicional;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl2;
        private System.Windows.Forms.Panel panel2;
        private PictureEdit pictureEdit2;
        private TextEdit textEdit1;
        private UltraTextEditor txtInfDireccion;
        private TextEdit txtInfTelefono;
        private TextEdit txtInfCliente;
        private TextEdit txtInfPedido;
        private LabelControl labelControl10;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        private LabelControl labelControl16;
        private TextEdit txtInconformidad;
        private TextEdit txtConforme;
        private DevExpress.Utils.FlyoutPanel popupRuterosSinRegresar;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl3;
        private System.Windows.Forms.Panel panel3;
        private TextEdit textEdit2;
        private PictureEdit cmdCerrarRuterosSinRegresar;
        private Popus.ctlRuterosSinRegresar ctlRuterosSinRegresar1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private ctlEncabezado ctlEncabezado1;
        /// <summary>
        /// Holds one tile per courier. Each tile's Caption is the rutero id as text, and it is the
        /// only key that CargarDatosThread and the two alert loaders use to find a courier's tile.
        /// </summary>
        private UltraTilePanel TileRuteros;
        private UltraTile ultraTile1;
        /// <summary>
        /// Its interval comes from ObtenerIntervaloTiempo, and every tick rebuilds the tiles.
        /// </summary>
        private System.Windows.Forms.Timer timerRutero;
        private DevExpress.Utils.FlyoutPanel popupReportes;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl5;
        private System.Windows.Forms.Panel panel8;
        private TextEdit textEdit4;
        private UltraTile ultraTile2;
        private System.Windows.Forms.Panel panel9;
        /// <summary>
        /// Its BackColor doubles as state. Green means a courier was clicked while grid tasks were
        /// selected, and only then does a click assign. White is restored after a reassignment or a
        /// successful insert.
        /// </summary>
        private PictureEdit cmdAsignarTarea;
        private PictureEdit pictureEdit3;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl1;
        private ctlRelojDigitalMonitoRuteros ctlRelojDigitalMonitoRuteros1;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private PictureEdit cmdVerAdjunto;
        private DevExpress.Utils.FlyoutPanel popupSeleccion;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl6;
        private ctlSeleccionRutero ctlSeleccionRutero2;
        private PictureEdit pictureEdit4;
        private CheckEdit checkCalificacion;
        private PictureEdit cmdSeleccion;
        private DevExpress.Utils.FlyoutPanel popupRequisiciones;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl7;
        private Administracion_de_Ruteros.ReporteTareasRuteros.ctl_requisicion ctl_requisiciones1;
        private DevExpress.Utils.FlyoutPanel popupActualizarDatos;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl8;
        /// <summary>
        /// Shown after a successful contact-data save and hidden each time the edit popup opens, so
        /// it only marks a save made while the popup is open this time.
        /// </summary>
        private System.Windows.Forms.PictureBox picActualizado;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button cmdActualizarDatos;
        private TextEdit popupActualizarDatostxtTelefono;
        private TextEdit popupActualizarDatostxtContacto;
        private TextEdit popupActualizarDatostxtDireccion;
        private TextEdit popupActualizarDatostxtCliente;
        private System.Windows.Forms.Panel panel12;
        private PictureEdit pictureEdit1;
        private TextEdit textEdit5;
        /// <summary>
        /// Receives the courier rows on each tile reload, and it is cleared before every fill.
        /// </summary>
        private DataSets.dsRuteros dsRuteros1;
        private ctlMenuReportesRuteros ctlMenuReportesRuteros1;
        private PictureEdit popupCerarReporte;
        private TextEdit txtDescripcionCola;
        private DevExpress.Utils.FlyoutPanel popupTareasRealizadas;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl4;
        private Popus.ctlTareaRealizadas ctlTareaRealizadas1;
        private System.Windows.Forms.Panel panel4;
        private TextEdit textEdit3;
        private DevExpress.Utils.FlyoutPanel popupComentariosDemora;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl9;
        /// <summary>
        /// Visible when the task already has a delay comment or once one has been saved.
        /// </summary>
        private System.Windows.Forms.PictureBox imgComentarioPosteado;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Button cmdRegistrarComentario;
        private TextEdit txtComentarioDemora;
        private System.Windows.Forms.Panel panel13;
        private PictureEdit cmdCerrarPopupComentarioDemora;
        private TextEdit textEdit11;
        /// <summary>
        /// Carries the task id as text from OnclickComentariosDemora to
        /// cmdRegistrarComentario_Click, which parses it back to an int.
        /// </summary>
        private System.Windows.Forms.Label txtTareaId_PopupComentarioDemora;

        #endregion

        #region Constructor

        public ctlPrincipal()
        {
            InitializeComponent();
            // Both child events are wired once here. The report handler reads Pro_Conexion and
            // Pro_Sucursal, so it only works after ConstruirControl has set them.
            ctlDetalleTareasRuteros1.TareaReasignada += CtlDetalleTareasRuteros1_TareaReasignada;
            ctlMenuReportesRuteros1.OnClicReporteDiario += CtlMenuReportesRuteros1_OnClicReporteDiario;
        }

        private void CtlMenuReportesRuteros1_OnClicReporteDiario(object sender, EventArgs e)
        {
            // Rebuilds the courier picker with the current connection and branch every time the
            // daily report is requested, then opens it.
            ctlSeleccionRutero2.ConstruirControl(Pro_Conexion, Pro_Sucursal);
            popupSeleccion.ShowPopup();
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Set by ConstruirControl and shared by every query in this control and by the child
        /// controls it builds. The map form gets its own connection copied from this one in
        /// PrepararMapas.
        /// </summary>
        public PgSqlConnection Pro_Conexion { get; set; }
        public string Pro_Sucursal { get; set; }
        /// <summary>
        /// The task whose contact data is open in the edit popup. It is set when the popup loads
        /// and read back when the edits are saved.
        /// </summary>
        public int Pro_TareaId { get; set; }
        public int Pro_ID_Tarea_Seleccionada { get; set; }
        public bool Pro_EstaModoEdicion { get; set; }
        /// <summary>
        /// The courier clicked while tasks were selected. AsignarTareas sends every assignment to
        /// this id.
        /// </summary>
        public int Pro_RuteroSeleccionado { get; set; }
        /// <summary>
        /// ConstruirControl sets this to false, and a tile click sets it to true when the target
        /// courier is on route. It is not lowered anywhere else in this class.
        /// </summary>
        public bool Pro_Rutero_Esta_En_Ruta { get; set; }
        /// <summary>
        /// Pro_Nombre through Pro_Telefono are copies of the edit popup's text, taken just before
        /// the save.
        /// </summary>
        public string Pro_Nombre { get; set; }
        public string Pro_Direccion { get; set; }
        public string Pro_Contacto { get; set; }
        public string Pro_Telefono { get; set; }

        #endregion

        #region Métodos

        /// <summary>
        /// Constructor del control.
        /// </summary>
        /// <param name="pConexion">Conexión a Postgresql</param>
        /// <param name="pSucursal">Sucursal a la que pertenece el usuario logueado</param>
        /// <param name="pUsuario">Usuario Logueado</param>
        public void ConstruirControl(PgSqlConnection pConexion, string pSucursal,  Galnelin.Core.Users_Login.UsersLogin pUsuario)
        {
            // Se setean variables globales del sistema de Asignación de Ruteros.
            Pro_Conexion = pConexion;
            // The connection and branch must be stored before the child controls are built,
            // because each child receives them and the interval query below runs on Pro_Conexion.
            Pro_Sucursal = pSucursal;

            ctlDetalleTareasRuteros1.ConstruirControl(Pro_Conexion, Pro_Sucursal, pUsuario);
            ctlMenuReportesRuteros1.ConstruirControl(Pro_Conexion, Pro_Sucursal);

            // Se realiza la limpieza de Search Box
            ctlEncabezado1.LimpiarTextoBuscador();

            // Starts with no courier on route and no task chosen.
            Pro_Rutero_Esta_En_Ruta = false;
            Pro_ID_Tarea_Seleccionada = 0;

            //obtenemos el intervalo de tiempo para refrescar el rutero
            timerRutero.Interval = ObtenerIntervaloTiempo();
            timerRutero.Start();

            // The map form is built before any tile exists, so a map request always finds
            // frmVerMapa already set.
            PrepararMapas();

            // The grid raises this event with a task id. This control then loads the contact data
            // into its own popup and later saves it.
            ctlDetalleTareasRuteros1.EditarInformacion += CtlDetalleTareasRuteros1_EditarInformacion;

            // Loads the tiles immediately rather than waiting a full interval for the first tick.
            CargarDatosThread();
        }

        /// <summary>
        /// Reads the refresh period from a database function. The scalar is converted to int and
        /// used as the timer's interval in milliseconds.
        /// </summary>
        private int ObtenerIntervaloTiempo()
        {

            // A null result converts to 0, a DBNull throws, and the timer rejects an interval
            // below 1, so the function has to return a positive number.
            return Convert.ToInt32(
                                new PgSqlCommand("select * from administracion_ruteros.timer_intervalo_tiempo ()", Pro_Conexion).ExecuteScalar()
                              );
        }

        /// <summary>
        /// The sender is the task id boxed as an int, not a control; any other sender type throws
        /// in the cast, which lands in the catch: no popup appears and a message says so.
        /// </summary>
        private void CtlDetalleTareasRuteros1_EditarInformacion(object sender, EventArgs e)
        {
            // The reader below needs an open connection, so it is opened here if needed.
            if (Pro_Conexion.State != ConnectionState.Open)
                Pro_Conexion.Open();
            PgSqlDataReader reader = null;
            try
            {
                Pro_TareaId = (int)sender;
                PgSqlCommand comando = new PgSqlCommand("select * from administracion_ruteros.ft_consultar_detalle_tarea_ventas_mostrador(:p_tarea_id);", Pro_Conexion);
                comando.Parameters.Add("p_tarea_id", PgSqlType.Int).Value = Pro_TareaId;
                reader = comando.ExecuteReader();
                // If the function returns several rows, the popup keeps the last one. With no
                // rows, the four fields keep whatever the previously opened task left in them.
                while (reader.Read())
                {
                    this.popupActualizarDatostxtCliente.Text = reader.GetString(0);
                    this.popupActualizarDatostxtDireccion.Text = reader.GetString(1);
                    this.popupActualizarDatostxtTelefono.Text = reader.GetString(2);
                    this.popupActualizarDatostxtContacto.Text = reader.GetString(3);
                }
                reader.Close();
                comando.Dispose();

                // Hides the saved mark from an earlier save before the popup opens.
                picActualizado.Visible = false;
                popupActualizarDatos.ShowPopup();
            }
            catch (Exception ex)
            {
                // A column that fails to read lands here with the reader still open.
                if (reader != null) reader.Close();
                MessageBox.Show("Algo salió mal al cargar los datos de contacto " + ex.Message, "GALNELIN");
            }
        }

        /// <summary>
        /// Guarda los cuatro datos de contacto editados de la tarea Pro_TareaId y recarga la grilla.
        /// </summary>
        private void cmdActualizarDatos_Click(object sender, EventArgs e)
        {
            // Pro_TareaId must already have been set by opening the popup through
            // EditarInformacion. Otherwise the save targets 0 or whichever task was opened last.
            if (Pro_Conexion.State != ConnectionState.Open)
                Pro_Conexion.Open();
            try
            {
                // The four texts are copied to the properties and sent exactly as typed, blanks
                // included.
                Pro_Nombre = popupActualizarDatostxtCliente.Text;
                Pro_Direccion = popupActualizarDatostxtDireccion.Text;
                Pro_Telefono = popupActualizarDatostxtTelefono.Text;
                Pro_Contacto = popupActualizarDatostxtContacto.Text;
                PgSqlCommand comando = new PgSqlCommand(@"select * from administracion_ruteros.ft_actualizar_detalle_tarea_ventas_mostrador(:p_tarea_id,
                                                            :p_nombre_cliente, :p_direccion, :p_telefono_contacto, :p_nombre_contacto);", Pro_Conexion);
                comando.Parameters.Add("p_tarea_id", PgSqlType.Int).Value = Pro_TareaId;
                comando.Parameters.Add("p_nombre_cliente", PgSqlType.VarChar).Value = Pro_Nombre;
                comando.Parameters.Add("p_direccion", PgSqlType.VarChar).Value = Pro_Direccion;
                comando.Parameters.Add("p_telefono_contacto", PgSqlType.VarChar).Value = Pro_Telefono;
                comando.Parameters.Add("p_nombre_contacto", PgSqlType.VarChar).Value = Pro_Contacto;
                comando.ExecuteNonQuery();
                comando.Dispose();

                // Shows the saved mark and reloads the grid so the new client data appears.
                picActualizado.Visible = true;
                ctlDetalleTareasRuteros1.CargarDatos();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Algo salió mal al actualizar los datos de contacto " + ex.Message, "GALNELIN");
            }
        }

        /// <summary>
        /// Gives the map form its own connection, built from Pro_Conexion's connection string with
        /// the password copied separately, so map queries do not run on the control's shared
        /// connection.
        /// </summary>
        private void PrepararMapas()
        {
            PgSqlConnection vConexion = new PgSqlConnection(Pro_Conexion.ConnectionString);
            vConexion.Password = Pro_Conexion.Password;
            vConexion.Open();

            // Only one map form is kept. An existing one is disposed before the replacement is
            // built, so each call, including every map request, produces a fresh form.
            if (frmVerMapa != null)
            {
                frmVerMapa.Dispose();
                frmVerMapa = null;
            }

            frmVerMapa = new frmMapaRuterosTrackingDev(vConexion, Pro_Sucursal);
        }


        /// <summary>
        /// After a reassignment, the search box is cleared, the grid and tiles are reloaded, and
        /// the assign button turns white. No further assignment happens until a courier is clicked
        /// again with tasks selected.
        /// </summary>
        private void CtlDetalleTareasRuteros1_TareaReasignada(object sender, EventArgs e)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            ctlEncabezado1.LimpiarTextoBuscador();
            ctlDetalleTareasRuteros1.CargarDatos();
            CargarDatosThread();
            ctlDetalleTareasRuteros1.CargarDatos();
            cmdAsignarTarea.BackColor = Color.White;
        }

        /// <summary>
        /// Inserta nuevas tareas a los ruteros.
        /// </summary>
        /// <param name="pID_Rutero">Rutero ID que identifica al rutero al cual le van a envíar las tareas.</param>
        /// <param name="pID_DetalleTarea">Tarea ID que identifica a la tarea a asignar.</param>
        /// <param name="pPrioridad">Prioridad de la tarea.</param>
        /// <returns>Resultado de la asignación. [Verdadero(si tuvo exito)] [Falso(si no se logro la operación)]</returns>
        public bool InsertarTarea(int pID_Rutero, int pID_DetalleTarea, int pPrioridad)
        {
            // Returns true once the database function runs without throwing. Any failure shows a
            // message and returns false, which leaves the caller's row selected.
            if (Pro_Conexion.State != ConnectionState.Open)
                Pro_Conexion.Open();
            try
            {
                // The function receives the task detail id, the courier id and the priority, in
                // that order.
                PgSqlCommand comando = new PgSqlCommand(@"SELECT * FROM administracion_ruteros.ft_actualiza_tarea_rutero_v2 (
                                                                                                :p_id_detalle_tarea,
                                                                                                :p_rutero_id,
                                                                                                :p_prioridad
                                                                                              )", Pro_Conexion);
                comando.Parameters.Add("p_id_detalle_tarea", PgSqlType.Int).Value = pID_DetalleTarea;
                comando.Parameters.Add("p_rutero_id", PgSqlType.Int).Value = pID_Rutero;
                comando.Parameters.Add("p_prioridad", PgSqlType.Int).Value = pPrioridad;
                comando.ExecuteNonQuery();
                // Each success turns the assign button white, so a later click does nothing until
                // a target courier is chosen again.
                cmdAsignarTarea.BackColor = Color.White;
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Algo salió mal en el momento de asignar la tarea " + ex.Message, "GALNELIN");
                return false;
            }
        }

        /// <summary>
        /// Asigna al rutero seleccionado las tareas marcadas que tienen prioridad
        /// y no están completadas.
        /// </summary>
        public void AsignarTareas()
        {
            // A row qualifies only when it is selected, has a non-empty priority and is not
            // completed. Each successful insert clears that row's selection, so rows that failed
            // stay selected and can be tried again.
            try
            {
                if (ctlDetalleTareasRuteros1.dsTareasRuteroV21.dtDetalleTareas != null)
                {
                    foreach (DataSets.dsTareasRuteroV2.dtDetalleTareasRow dr in ctlDetalleTareasRuteros1.dsTareasRuteroV21.dtDetalleTareas)
                    {
                        if (dr.es_seleccionado && !string.IsNullOrEmpty(dr.prioridad_tarea) && !dr.tarea_completada)
                        {
                            // int.Parse sits outside InsertarTarea's handler. With row A (priority
                            // "1") and row B (priority "x") selected, A is assigned and
                            // deselected, then B throws into the catch below. That ends the loop
                            // before the reload and the timer restarts.
                            if (InsertarTarea(Pro_RuteroSeleccionado, dr.id_detalle_tarea, int.Parse(dr.prioridad_tarea)))
                            {
                                dr.es_seleccionado = false;
                            }
                        }
                    }

                    // Tiles and grid are reloaded only after the whole loop, so all assignments
                    // appear together.
                    CargarDatosThread();
                    ctlDetalleTareasRuteros1.CargarDatos();
                     
                    // Both the tile timer and the grid's filter timer are started again after the
                    // reload.
                    this.timerRutero.Start();
                    this.ctlDetalleTareasRuteros1.tmrEjecucionFusibleFiltro.Start();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Algo Salió mal en el momento de llamar a Procedimiento para asignar tareas. " + ex.Message, "GALNELIN");
            }
        }

        /// <summary>
        /// Empties every field of the delivery rating popup so the next confirmation opens blank.
        /// It is called after a rating is sent.
        /// </summary>
        public void LimpiarPopupInconformidad()
        {
            txtNombreCliente.Text = "";
            txtPedido.Text = "";
            txtTelefono.Text = "";
            txtObservacionesInconformidad.Text = "";
            txtDireccion.Text = "";
            txtHoraSalida.Text = "";
            txtHoraEntrega.Text = "";
            txtTiempoEntrega.Text = "";
        }

        /// <summary>
        /// Empties the order, client, phone and queue fields of the additional-information popup.
        /// </summary>
        public void LimpiarPopupInformacionAdicional() 
        { 
            txtInfPedido.Text = "";
            txtInfCliente.Text = "";
            txtInfTelefono.Text = "";
            txtDescripcionCola.Text = "";
        }

        /// <summary>
        /// Carga unicamente los outsiders que se encontraron.
        /// </summary>
        private void CargarRuteroSinRegresar()
        {
            // Stops the timer so a tick cannot rebuild the tiles during filtering. Restarting it
            // at the end gives the filtered view a full interval before the next reload removes
            // the filter.
            this.timerRutero.Stop();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            vRuteroEncontrado.Clear();
            // Value 2 marks this alert. A later tile click then keeps the grid's current filter
            // and only changes the courier.
            ClickOnFusible = 2;
            #region Llenando los ruteros que están unicamente en la ruta

            PgSqlDataReader reader = null;
            try
            {
                //le asigna la sentencia sql.
                PgSqlCommand commandRuteros = new PgSqlCommand(@"select * from administracion_ruteros.ft_cargar_ruteros_sin_regresar(:p_sucursal);", Pro_Conexion);

                commandRuteros.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
                //le asigna los datos a el reader.
                int ruteroID;
                reader = commandRuteros.ExecuteReader();
                // Collects the courier ids the function returns. They are boxed ints, so Contains
                // below compares them by value.
                while (reader.Read())
                {
                    ruteroID = reader.GetInt32(0); //el int que encontro sql.
                    vRuteroEncontrado.Add(ruteroID);
                }

                #region hacer visible los ruteros
                //verificar los ruteros que no se encontraron para hacerles invisibles.
                foreach (UltraTile ult in this.TileRuteros.Tiles)
                {

                    // Tiles without a caption are left as they are. Example: ids {3, 7} with tiles
                    // "3", "5" and "7" keep 3 and 7 visible and hide 5.
                    if (string.IsNullOrEmpty(ult.Caption) == false)
                    {
                        // A non-numeric caption throws in Convert.ToInt32, which lands in the catch
                        // and leaves the remaining tiles in their previous visibility.
                        if (vRuteroEncontrado.Contains(Convert.ToInt32(ult.Caption)))
                        {
                            ult.Visible = true;
                        }
                        else
                        {
                            ult.Visible = false;
                        }
                    }

                }
                #endregion

                reader.Close();
                reader.Close();
            }
            catch (Exception ex)
            {
                // A row that fails to read lands here with the reader still open.
                if (reader != null) reader.Close();
                MessageBox.Show("Algo salió mal al cargar los ruteros sin regresar " + ex.Message, "GALNELIN");
            }


            #endregion

            TileRuteros.Visible = true;

            this.timerRutero.Start();
        }

        /// <summary>
        /// Applies the same tile filtering as CargarRuteroSinRegresar, but uses the
        /// overdue-delivery function and ClickOnFusible 1. Unlike that method, failures show no
        /// message and the panel's own visibility is not set.
        /// </summary>
        private void CargarRuteroTiempoVencidoEntregaCliente()
        {
            this.timerRutero.Stop();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            vRuteroEncontrado.Clear();
            // Value 1 makes a later tile click load that courier's tasks with the overdue
            // client-delivery filter.
            ClickOnFusible = 1;
            
            #region Llenando los ruteros que están unicamente en la ruta

            PgSqlDataReader reader = null;
            try
            {
                //le asigna la sentencia sql.
                PgSqlCommand commandRuteros = new PgSqlCommand(@"select * from administracion_ruteros.ft_consultar_ruteros_demora_entrega_cliente(:p_sucursal);", Pro_Conexion);

                commandRuteros.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;

                //le asigna los datos a el reader.
                int ruteroID;
                reader = commandRuteros.ExecuteReader();
                while (reader.Read())
                {
                    ruteroID = reader.GetInt32(0); //el int que encontro sql.
                    vRuteroEncontrado.Add(ruteroID);
                }

                //verificar los ruteros que no se encontraron para hacerles invisibles.
                foreach (UltraTile ult in this.TileRuteros.Tiles)
                {

                    if (string.IsNullOrEmpty(ult.Caption) == false)
                    {
                        // A non-numeric caption throws here, and the remaining tiles keep their
                        // previous visibility.
                        if (vRuteroEncontrado.Contains(Convert.ToInt32(ult.Caption)))
                        {
                            ult.Visible = true;
                        }
                        else
                        {
                            ult.Visible = false;
                        }
                    }

                }

                reader.Close();
            }
            catch (Exception)
            {
                // A row that fails to read lands here with the reader still open.
                if (reader != null) reader.Close();
            }
            #endregion
            this.timerRutero.Start();
        }

        private void Datosrutero_DoubleClick(object sender, EventArgs e)
        {
            MessageBox.Show("DOUBLE CLICK");
        }

        /// <summary>
        /// Rebuilds the courier tiles from the database. It is called at start, on every timer
        /// tick, and after assignments or reassignments.
        /// </summary>
        private void CargarDatosThread()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();

            // Value 0 means no header alert is active. Setting it here is what ends the filtered
            // views left by the two alert loaders.
            ClickOnFusible = 0;

            // Las alertas del encabezado se cuentan de nuevo con cada recarga de los mosaicos.
            ctlEncabezado1.CargarControl(Pro_Conexion, Pro_Sucursal, ctlDetalleTareasRuteros1.Pro_Usuario);

            // The courier table is cleared before the fill, so if the query fails the table stays
            // empty while the tiles keep their last values.
            dsRuteros1.dtRuteros.Clear();
            try
            {
                PgSqlCommand commandRuteros = new PgSqlCommand(@"select * from administracion_ruteros.ft_carga_detalle_rutero_v4(:p_sucursal);",
                                                              Pro_Conexion);
                commandRuteros.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
                new PgSqlDataAdapter(commandRuteros).Fill(dsRuteros1.dtRuteros);

                // Rows are matched to tiles by caption text. Tiles are never removed here, so a
                // courier missing from the result keeps its tile showing the last values.
                foreach (DataSets.dsRuteros.dtRuterosRow dr in dsRuteros1.dtRuteros)
                {
                    Boolean vSeEncontro = false;
                    foreach (UltraTile ult in this.TileRuteros.Tiles)
                    {
                        // Every tile scanned before the match is made visible again, which undoes
                        // the hiding done by the alert loaders.
                        ult.Visible = true;
                        if (!string.IsNullOrEmpty(ult.Caption))
                        {
                            if (ult.Caption == dr.rutero_id.ToString()) //si el valor guardado en el control es igual al valor de usuario
                            {
                                vSeEncontro = true;

                                // Every tile added below holds a ctlRutero, so the cast matches
                                // the controls this method creates.
                                ctlRutero controlRutero = (ctlRutero)ult.Control;
                                controlRutero.psConnection = this.Pro_Conexion;
                                controlRutero.RuteroID = dr.rutero_id;
                                controlRutero.Nombre(dr.nombre);
                                controlRutero.Telefono(dr.telefono);
                                controlRutero.Disponible = dr.disponible;
                                controlRutero.UltimaVezGps(dr.gps);
                                controlRutero.VinoATrabajar = dr.vino_trabajar;
                                controlRutero.EstaEnRuta(dr.esta_en_ruta);
                                controlRutero.ProgresoEntrega(dr.progreso_entrega);
                                controlRutero.TareasPreAsignadas(dr.tareas_pre_asignadas);
                                controlRutero.FechaControlRutero = Galnelin.Core.Tools.Now(Pro_Conexion);
                                // Both branches show the tile and stop the scan. The only
                                // difference is that a courier who came to work also gets the
                                // lunch indicator refreshed.
                                if (controlRutero.VinoATrabajar == false)
                                {
                                    ult.Visible = true; //le agregamos lo visible a la posición                      
                                    break;
                                }
                                else
                                {
                                    controlRutero.HabilitarImagenAndaAlmorzando(controlRutero.EstaEnHoraDeAlmuerzo);
                                    ult.Visible = true; //le agregamos lo visible a la posición                      
                                    break;
                                }
                            }

                        }
                    }

                    // A courier seen for the first time gets a new control and tile. Its click and
                    // map events are wired only here, so later reloads never attach them a second
                    // time.
                    if (!vSeEncontro)
                    {
                        // Creamos un control Rutero.
                        ctlRutero vControlRutero = new ctlRutero();
                        vControlRutero.ConstruirControl(Pro_Conexion, Pro_Sucursal);

                        // Seteamos la información al control.
                        vControlRutero.psConnection = this.Pro_Conexion;
                        vControlRutero.RuteroID = dr.rutero_id;
                        vControlRutero.Nombre(dr.nombre);
                        vControlRutero.Telefono(dr.telefono);
                        vControlRutero.Disponible = dr.disponible;
                        vControlRutero.UltimaVezGps(dr.gps);
                        vControlRutero.VinoATrabajar = dr.vino_trabajar;
                        vControlRutero.EstaEnRuta(dr.esta_en_ruta);
                        vControlRutero.ProgresoEntrega(dr.progreso_entrega);
                        vControlRutero.TareasPreAsignadas(dr.tareas_pre_asignadas);
                        vControlRutero.FechaControlRutero = Galnelin.Core.Tools.Now(Pro_Conexion);

                        vControlRutero.OnClickRutero += Datos_OnClickRutero;
                        vControlRutero.OnVerMapaMisionRutero += Datos_OnVerMapaMisionRutero;

                        
                        if (vControlRutero.VinoATrabajar == true)
                            vControlRutero.HabilitarImagenAndaAlmorzando(vControlRutero.EstaEnHoraDeAlmuerzo);

                        // The tile key and caption are both the rutero id as text. The caption is
                        // what later reloads and filters compare against.
                        UltraTile rutero = new UltraTile(vControlRutero.RuteroID.ToString());
                        rutero.Control = vControlRutero;
                        rutero.Caption = dr.rutero_id.ToString();
                        rutero.Control.Dock = DockStyle.Fill;
                        TileRuteros.Tiles.Add(rutero);
                    }
                }
            }
            catch (Exception)
            {
            }

            // Reached after success or after a failure that the empty catch swallows. In the
            // failure case, tiles are updated only up to the row that failed.
            TileRuteros.Visible = true;
        }

        private void Datos_OnVerMapaMisionRutero(object sender, EventArgs e)
        {
            try
            {
                // Each request rebuilds the map form with a fresh connection, then loads the
                // clicked courier's mission into it.
                PrepararMapas();

                // The sender is the tile's ctlRutero.
                ctlRutero control = (ctlRutero)sender;
                frmVerMapa.CargarMisionRutero(control.RuteroID);
                frmVerMapa.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Algo salió mal al momento de construir el Mapa de Misión: " + ex.Message, "GALNELIN");
            }
        }

        private void Datos_OnClickRutero(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            bool vExistenTareasSeleccionadas = false;
            // Capturamos el ID del Rutero.
            ctlRutero vControlClickiado = (ctlRutero)sender;

            //Revisamos si no esta vacio.
            if (this.TileRuteros.Tiles.Count != 0)
            {
                // Validamos si existe algún tile con controles
                foreach (UltraTile uTile in TileRuteros.Tiles)
                {
                    // limpiamos el control.
                    if (uTile.Controls.Count > 0)
                        ((ctlRutero)uTile.Controls[0]).limpiar();
                }
            }

            // Every tile was reset by limpiar above, so only the clicked courier stays
            // highlighted.
            vControlClickiado.BackColor = Color.LightYellow;

            // One selected grid row is enough. The scan stops at the first one, turns the assign
            // button green, and makes this click choose the target courier.
            if (ctlDetalleTareasRuteros1.dsTareasRuteroV21 != null)
            {

                // Verificamos si hay tareas seleccionadas
                foreach (DataSets.dsTareasRuteroV2.dtDetalleTareasRow dr in ctlDetalleTareasRuteros1.dsTareasRuteroV21.dtDetalleTareas)
                {
                    try
                    {
                        if (dr.es_seleccionado == true)
                        {
                            vExistenTareasSeleccionadas = true;
                            cmdAsignarTarea.BackColor = Color.Green;
                            break;
                        }

                    }
                    catch (Exception)
                    {
                        MessageBox.Show("NO SE PUDO BORRAR");
                    }
                }

            }

            if (vExistenTareasSeleccionadas == true)
            {
                // The click only records the target. Nothing is written until the green button is
                // pressed.
                Pro_RuteroSeleccionado = vControlClickiado.RuteroID;

                if (vControlClickiado.V_AndaEnRuta == true)
                    Pro_Rutero_Esta_En_Ruta = true;
            }
            else // cargar la informacion del rutero        
            {
                // With no header filter, the previous queue filter is reset before the load, so
                // the grid shows all of the courier's tasks.
                if (ClickOnFusible == 0)//si no se ha seleccionado el fusible.
                {
                    ctlDetalleTareasRuteros1.FiltroCondicional = ctlDetalleTareasRuteros.FILTRO_CONDICIONAL_TAREAS.NADA;
                    ctlDetalleTareasRuteros1.Pro_Filtro_Tareas = ctlDetalleTareasRuteros.FILTROS_PARA_TAREAS.VENCIDO_ENTREGA_CLIENTE;
                }
                // Under the not-returned alert (value 2), neither filter is changed, so the grid
                // keeps its current filter and only the courier changes.
                ctlDetalleTareasRuteros1.Pro_FiltroRutero = vControlClickiado.RuteroID;
                ctlDetalleTareasRuteros1.CargarDatos();  //Llama a un procedimiento y Carga los datos en un DataAdapter
            }


            // When the late-delivery filter is active, the courier's overdue tasks are reloaded at
            // once.
            if (ClickOnFusible == 1)// si se ha seleccionado del tiempo vencido.
            {
                // This runs whether or not tasks were selected. With none selected, the grid was
                // already loaded above, and here it is loaded again with the overdue filter.
                ctlDetalleTareasRuteros1.Pro_FiltroRutero = vControlClickiado.RuteroID;
                ctlDetalleTareasRuteros1.FiltroCondicional = ctlDetalleTareasRuteros.FILTRO_CONDICIONAL_TAREAS.TIEMPO_VENCIDO_ENTREGA_CLIENTE;
                ctlDetalleTareasRuteros1.Pro_Filtro_Tareas = ctlDetalleTareasRuteros.FILTROS_PARA_TAREAS.VENCIDO_ENTREGA_CLIENTE;
                ctlDetalleTareasRuteros1.CargarDatos();
            }
            Cursor = Cursors.Arrow;

        }


        #endregion

        #region Eventos


        /// <summary>
        /// Fills the rating popup from a seven-item array: order, client, phone, address, departure
        /// time, delivery time and elapsed time, in that order.
        /// </summary>
        private void ctlDetalleTareasRuteros1_OnSelecciona_ConfirmacionEntrega(object[] detalles_entrega)
        {
            txtPedido.Text = detalles_entrega[0].ToString();
            txtNombreCliente.Text = detalles_entrega[1].ToString();
            txtTelefono.Text = detalles_entrega[2].ToString();
            txtDireccion.Text = detalles_entrega[3].ToString();
            txtHoraSalida.Text = detalles_entrega[4].ToString();
            txtHoraEntrega.Text = detalles_entrega[5].ToString();
            txtTiempoEntrega.Text = detalles_entrega[6].ToString();
            popupInconformidad.ShowPopup();
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.popupInconformidad.HidePopup();
            this.BringToFront();
            this.Focus();
        }

        private void cmdFinalizado_Click(object sender, EventArgs e)
        {
            // The order text must parse as an int. The checkbox sets the two flags as opposites:
            // checked sends conforme true and inconforme false, and unchecked sends the reverse.
            ctlDetalleTareasRuteros1.ActualizarConformidadInconformidadCliente(int.Parse(this.txtPedido.Text), this.checkCalificacion.Checked, !this.checkCalificacion.Checked,
                                                                             this.txtObservacionesInconformidad.Text);
            popupInconformidad.HidePopup();
            // Cleared after hiding so the next confirmation opens blank. The grid then reloads to
            // show the rating.
            LimpiarPopupInconformidad();
            this.BringToFront();

            ctlDetalleTareasRuteros1.CargarDatos();

        }

        private void cmdCerrarPopupInfAdicional_Click(object sender, EventArgs e)
        {
            popupInformacionAdicional.HidePopup();
            this.BringToFront();
            this.Focus();
        }

        private void ctlDetalleTareasRuteros1_OnSelecciona_InformacionAdicional(object[] informacion_adicional)
        {
            try
            {
                // A null array opens nothing. A shorter array or a null item throws and shows the
                // empty-fields message instead of the popup.
                if (informacion_adicional != null)
                {
                    txtInfPedido.Text = informacion_adicional[0].ToString();
                    txtInfCliente.Text = informacion_adicional[1].ToString();
                    txtInfTelefono.Text = informacion_adicional[2].ToString();
                    txtDescripcionCola.Text = informacion_adicional[3].ToString();
                    txtInfDireccion.Text = informacion_adicional[4].ToString();

                    popupInformacionAdicional.ShowPopup();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existen campos importantes que estan vacios.", "GALNELIN");
            }

        }

        private void cmdCerrarTareasRealizadas_Click(object sender, EventArgs e)
        {
            popupTareasRealizadas.HidePopup();
            this.BringToFront();
            this.Focus();
        }

        private void cmdCerrarRuterosSinRegresar_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            popupRuterosSinRegresar.HidePopup();
            popupRuterosSinRegresar.BringToFront();
            popupRuterosSinRegresar.Focus();
            Cursor = Cursors.Arrow;
        }

        private void ctlEncabezado1_ClickRuteroSinRegresar(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            GC.Collect();
            GC.WaitForPendingFinalizers();
            CargarRuteroSinRegresar();
            Cursor = Cursors.Arrow;
        }

        private void ctlEncabezado1_ClickTiempoVencidoEntregaCliente(object sender, EventArgs e)
        {
            CargarRuteroTiempoVencidoEntregaCliente();
        }

        private void ctlEncabezado1_ClickReportes(object sender, EventArgs e)
        {
            popupReportes.ShowPopup();
        }

        private void ctlEncabezado1_ClickTareasRealizadas(object sender, EventArgs e)
        {
            // The finished-tasks control is loaded with the current connection and branch before
            // its popup appears.
            ctlTareaRealizadas1.CargarControl(Pro_Conexion, Pro_Sucursal);
            popupTareasRealizadas.ShowPopup();
        }

        /// <summary>
        /// El sender es el texto del buscador del encabezado.
        /// </summary>
        private void ctlEncabezado1_BusquedaRapida(object sender, EventArgs e)
        {
            ctlDetalleTareasRuteros1.RealizarBusquedaRapida((string)sender);
        }

        private void timerRutero_Tick(object sender, EventArgs e)
        {
            // Each tick reloads the tiles and resets ClickOnFusible to 0, which ends any alert
            // filter.
            CargarDatosThread();
        }

        /// <summary>
        /// El botón solo asigna cuando está verde: hay tareas priorizadas y se eligió un rutero.
        /// </summary>
        private void cmdAsignarTarea_Click(object sender, EventArgs e)
        {
            if (cmdAsignarTarea.BackColor == Color.Green)
                AsignarTareas();
        }

        /// <summary>
        /// La carita de la grilla envía [4] hora de la orden, [5] hora de entrega y [6] hora de salida;
        /// la ventana de calificación espera salida, entrega y tiempo transcurrido en [4], [5] y [6].
        /// </summary>
        private void ctlDetalleTareasRuteros1_EnviaInformacionAdicional(object sender, EventArgs e)
        {
            object[] datos = (object[])sender;
            DateTime salida = (DateTime)datos[6], entrega = (DateTime)datos[5];
            // Example: a departure of 14:05 and a delivery of 15:20 give "02:05 PM", "03:20 PM"
            // and "01:15". The hh specifier keeps only the hours within a day, so 26 h 30 min
            // would show as "02:30". Items 5 and 6 must be DateTime values or the casts throw.
            ctlDetalleTareasRuteros1_OnSelecciona_ConfirmacionEntrega(new object[] { datos[0], datos[1], datos[2], datos[3],
                salida.ToString("hh:mm tt"), entrega.ToString("hh:mm tt"), (entrega - salida).ToString(@"hh\:mm") });
        }

        /// <summary>
        /// El sender es el id de la tarea: la ventana de requisiciones muestra la requisición que lleva.
        /// </summary>
        private void ctlDetalleTareasRuteros1_AlertaRequsicionEnFactura(object sender, EventArgs e)
        {
            // The popup is shown first, then its control is built for the task id.
            popupRequisiciones.ShowPopup();
            ctl_requisiciones1.constructor_ctl_requision(Pro_Conexion, (int)sender, Pro_Sucursal);
        }

        private void ctl_requisiciones1_cerrar_fly(object sender, EventArgs e)
        {
            popupRequisiciones.HidePopup();
        }

        /// <summary>
        /// El sender es object[2]: el comentario guardado y el id de la tarea.
        /// </summary>
        private void ctlDetalleTareasRuteros1_OnclickComentariosDemora(object sender, EventArgs e)
        {
            object[] datos = (object[])sender;
            // Index 0 is the saved comment and index 1 the task id, which is kept as label text
            // for the save button.
            txtComentarioDemora.Text = datos[0].ToString();
            txtTareaId_PopupComentarioDemora.Text = datos[1].ToString();
            // The posted mark appears only when a comment already exists.
            imgComentarioPosteado.Visible = txtComentarioDemora.Text != "";
            popupComentariosDemora.ShowPopup();
        }

        /// <summary>
        /// Guarda el comentario escrito para la tarea de la ventana; uno vacío no se guarda.
        /// </summary>
        private void cmdRegistrarComentario_Click(object sender, EventArgs e)
        {
            // An empty comment returns without a database call.
            if (txtComentarioDemora.Text == "")
                return;
            try
            {
                PgSqlCommand comando = new PgSqlCommand("select * from administracion_ruteros.ft_registrar_comentario_demora(:p_tarea_id, :p_comentario);", Pro_Conexion);
                // Task id text that is not a number throws here and ends in the message below.
                comando.Parameters.Add("p_tarea_id", PgSqlType.Int).Value = int.Parse(txtTareaId_PopupComentarioDemora.Text);
                comando.Parameters.Add("p_comentario", PgSqlType.VarChar).Value = txtComentarioDemora.Text;
                comando.ExecuteNonQuery();
                comando.Dispose();
                imgComentarioPosteado.Visible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Algo salió mal al registrar el comentario " + ex.Message, "GALNELIN");
            }
        }

        /// <summary>
        /// Cierra la ventana emergente que contiene el botón.
        /// </summary>
        private void cmdCerrarPopup_Click(object sender, EventArgs e)
        {
            // One handler serves every close button. It climbs the Parent links to the first
            // FlyoutPanel and hides it. A button outside any flyout runs out of parents and
            // throws.
            Control vControl = (Control)sender;
            while (!(vControl is DevExpress.Utils.FlyoutPanel))
                vControl = vControl.Parent;
            ((DevExpress.Utils.FlyoutPanel)vControl).HidePopup();
        }


        #endregion

    }
}
