using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Shared;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

using Core.Clases.CajaDialogo;

using Devart.Data.PostgreSql;
using Administracion_de_Ruteros.Clases;
using Galnelin.Core;

namespace Administracion_de_Ruteros
{
    public partial class frmMonitorDeRuteros : Form
    {

        PgSqlConnection psConnection;
        Galnelin.Core.Users_Login.UsersLogin UserActual;
        string sSucursal;

        // Variables para indicar en los tabs (en el parpadeo) 
        // que ha entrado una nueva tarea a la cola

        int TareaCero;
        int TareaUno;
        int TareaDos;
        int TareaTres;

        // Para llamar el mapa en aquellos talleres que no contengan las coordenadas respectivas.

        MapaTalleres.frmDetectarCoordenadasEnMapaTaller frmMapa = null;

        // cuando está en TRUE el form es por primera vez en el día que se carga
        // cuando esta en false es por actualizacion.

        bool CargaDataInicial;

        // cuando está en TRUE el rutero clickeado está 
        // en hora de checkout

        bool RuteroEnCheckOut = false;

        private Infragistics.Win.Misc.UltraTilePanel TileRuteros;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtFechaActual;
        private Infragistics.Win.Misc.UltraButton cmdNextDay;
        private Infragistics.Win.Misc.UltraButton cmdPreviousDay;
        private Infragistics.Win.UltraWinGrid.UltraGrid grNormal;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private dsAdministracionRuteros dsAdministracionRuteros1;
        private Infragistics.Win.Misc.UltraButton cmdActualizar;
        private Infragistics.Win.Misc.UltraButton cmdAdministrarTareasRuteros;
        private Infragistics.Win.Misc.UltraButton cmdAgregarTareaACola;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabNormales;
        private System.Windows.Forms.TabPage tabCallCenter;
        private System.Windows.Forms.TabPage tabRequisiciones;
        private Infragistics.Win.UltraWinGrid.UltraGrid grCallCenter;
        private Infragistics.Win.UltraWinGrid.UltraGrid grRequisiciones;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button cmdTareasNormales;
        private System.Windows.Forms.Button cmdRequisiciones;
        private System.Windows.Forms.Button cmdCallCenter;
        private System.Windows.Forms.Timer timerParpadeoCero;
        private System.Windows.Forms.Timer timerParpadeoUno;
        private System.Windows.Forms.Timer timerParpadeoDos;
        private System.Windows.Forms.Timer Cronometro;
        private System.Windows.Forms.Timer Cronometro1;
        private Infragistics.Win.Misc.UltraTile ultraTile1;
        private System.Windows.Forms.Timer Cronometro2;
        private Infragistics.Win.Misc.UltraButton cmdAbrirPantallaRutero;
        private System.Windows.Forms.TabPage tabRutaFisica;
        private System.Windows.Forms.Timer timerParpadeoTres;
        private System.Windows.Forms.Timer Cronometro3;
        private Infragistics.Win.UltraWinGrid.UltraGrid grTareasRutaFisica;
        private Infragistics.Win.Misc.UltraTile ultraTile2;
        private System.Windows.Forms.Timer timerRangoCheckNormales;
        private System.Windows.Forms.Timer timerRangoCheckCallCenter;
        private System.Windows.Forms.Timer timerRangoCheckRequisiciones;
        private System.Windows.Forms.Timer timerRangoCheckRutaFisica;
        private System.Windows.Forms.Button cmdRutaFisica;
        private Infragistics.Win.Misc.UltraButton cmdVerMapaMision;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtLatitud;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtLongitud;
        private DevExpress.Utils.FlyoutPanel flyoutPanel1;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private ReporteTareasRuteros.ctl_requisicion ctl_requisicion1;
        private Infragistics.Win.Misc.UltraButton ultraButton1;

        public frmMonitorDeRuteros(PgSqlConnection pConnection, Galnelin.Core.Users_Login.UsersLogin pUserActual, string pSucursal)
        {

            // This switch is static, so it turns off the cross-thread check for every control in
            // the process, not just this form. It is set before any control is created.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;

            InitializeComponent();

            // The date must be set before the first load, because every query below reads
            // dtFechaActual.Value as the day to show.
            this.dtFechaActual.Value = Tools.Now(pConnection);

            psConnection = pConnection;  // hacemos referencia a la conexión de entrada.

            // While this flag is true, the refreshes skip the bell, so opening the form does not
            // ring for tasks that were already waiting. It stays true through both loads and the
            // simulated tab click, and is cleared only after them.
            CargaDataInicial = true;

            UserActual = pUserActual;

            sSucursal = pSucursal;

            // me carga los ruteros que van a atender estas tareas entonces no es necesario llamarlo despues de carga todo
            // porque el rutero es el mismo en çada tarea.

            CargarDatos();

            // carga la data de los grids.

            CargarTareasPendientes();

            // inicios de los timers

            timer1.Start();  // empieza recarga los datos cada 5 minutos

            Cronometro.Start(); // Cronometro el rutero no cambia de pantalla, va a todas las empieza activo desde pantalla default

            object sender = new object();
            EventArgs e = new EventArgs();
            // This simulated click runs the call center button handler, so the form opens on that
            // queue. The sender is a plain object, so the handler must not cast it to a control.
            cmdCallCenter_Click(sender, e);

            CargaDataInicial = false;

            // este puntero es para cerrar rapidamente el fly out
            ctl_requisicion1.cerrar_fly += new EventHandler(cerrar_popup);

        }

        /// <summary>
        /// Refills the tile panel: one empty tile per courier returned for the branch, then
        /// CargarDatosThread fills each one. The main connection is opened here if needed, because
        /// this first read uses it.
        /// </summary>
        private void CargarDatos()
        {

            if (psConnection.State != ConnectionState.Open)
                psConnection.Open();

            // The panel stays hidden while its tiles are rebuilt. CargarDatosThread shows it again
            // even if loading failed.
            this.TileRuteros.Visible = false;
            this.TileRuteros.Tiles.Clear();


            // en esta rutina se carga los registros solamente, no le paso la conexión porque de esta no se ejecuta threading

            PgSqlCommand qCar = new PgSqlCommand("select * from administracion_ruteros.ft_carga_detalle_rutero_v2 (:p_sucursal);", psConnection);
            qCar.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sSucursal;
            PgSqlDataReader dr4 = qCar.ExecuteReader();

            while (dr4.Read())
            {
                Int32 vRuteroId = dr4.GetInt32(0);

                // The tile caption is the courier id as text. CargarDatosThread finds each tile
                // only by this caption, so the two must stay the same format.
                UltraTile DynamicTile = new UltraTile(vRuteroId.ToString());

                this.TileRuteros.Tiles.Add(DynamicTile);
            }

            dr4.Close();

            // The same function is read a second time on a separate connection. A courier returned
            // only by this second read has no tile with a matching caption, so its control is
            // built but never placed.
            CargarDatosThread();
        }

        /// <summary>
        /// Builds one cDatosRapidosRutero per courier, with attendance, availability and task
        /// counts for the selected day, and docks it in the tile whose caption equals the courier
        /// id. Any error ends the loop silently, and the remaining tiles stay empty.
        /// </summary>
        private void CargarDatosThread()
        {

            PgSqlConnection _PsConexion = new PgSqlConnection(psConnection.ConnectionString);
            // The password is assigned separately after building from the connection string, so
            // the copy can log in with the same credentials.
            _PsConexion.Password = psConnection.Password;

            _PsConexion.Open();

            try
            {
                PgSqlCommand qCar = new PgSqlCommand("select * from administracion_ruteros.ft_carga_detalle_rutero_v2 (:p_sucursal);", _PsConexion);
                qCar.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sSucursal;
                PgSqlDataReader dr4 = qCar.ExecuteReader();

                while (dr4.Read())
                {

                    // le cargo nuevas propiedades dentro de un nuevo list

                    cDatosRapidosRutero cDatosRutero = new cDatosRapidosRutero();

                    // Each control keeps a reference to this connection, which is closed and
                    // disposed at the end of this method. Anything the control does with it later
                    // needs it open again.
                    cDatosRutero.psConnection = _PsConexion; // le envio la conexion para que tenga la facilidad de recargar la data desde el UserControl

                    cDatosRutero.RuteroID = dr4.GetInt32(0);

                    cDatosRutero.FechaControlRutero = Convert.ToDateTime(this.dtFechaActual.Value);

                    ResumeRutero Resume = new ResumeRutero(_PsConexion);

                    cDatosRutero.VinoATrabajar = Resume.VinoATrabajar(cDatosRutero.RuteroID, Convert.ToDateTime(this.dtFechaActual.Value));
                    cDatosRutero.Disponible = Resume.IsDisponible(cDatosRutero.RuteroID, Convert.ToDateTime(this.dtFechaActual.Value));

                    // esto carga el detalle de los ruteros

                    cDatosRutero.TotalTareasAsignadas = Resume.TotalTareasAsignadasPendientes(Convert.ToDateTime(this.dtFechaActual.Value), cDatosRutero.RuteroID);

                    cDatosRutero.TotalTareasTeminadas = Resume.TotalTareasAsignadasTerminadas(Convert.ToDateTime(this.dtFechaActual.Value), cDatosRutero.RuteroID);

                    // The lunch image is only set for couriers who came to work that day. For the
                    // others it is left as the control starts.
                    if (cDatosRutero.VinoATrabajar)
                    {
                        cDatosRutero.HabilitarImagenAndaAlmorzando(cDatosRutero.EstaEnHoraDeAlmuerzo);

                    }
                       


                    // A click on the tile raises RuteroSeleccionado with the control itself as
                    // sender. ClicEnRutero depends on that.
                    cDatosRutero.RuteroSeleccionado += new EventHandler(ClicEnRutero);

                    // cargo el UltraTile buscando el ID del loop con el caption del tile.


                    foreach (UltraTile tile in this.TileRuteros.Tiles)
                    {
                        if (tile.Caption == cDatosRutero.RuteroID.ToString())
                        {
                            tile.Control = cDatosRutero;
                            tile.Control.Dock = System.Windows.Forms.DockStyle.Fill;
                        }
                    }


                }

                dr4.Close();

            }
            catch (Exception)
            {
            }

            // The panel is shown again on both success and failure, so an error shows as missing
            // tile contents instead of a hidden panel.
            this.TileRuteros.Visible = true;
            _PsConexion.Close();
            _PsConexion.Dispose();
            _PsConexion = null;

        }

        private void ClicEnRutero(object sender, EventArgs e)
        {
            // OJO... EL ID DEL RUTERO NO ES EL NUMERO QUE SE LE ASIGNA... ES CASUALIDAD QUE ESOS NUMEROS SEAN IGUALES


            // The sender here is always the tile control raised from CargarDatosThread, so this
            // cast holds for every tile.
            cDatosRapidosRutero cDatosRu = (cDatosRapidosRutero)sender;

            frmMantenimientoDeListaDeTareas frmRuteros = new frmMantenimientoDeListaDeTareas(psConnection, UserActual,sSucursal, Convert.ToDateTime(this.dtFechaActual.Value), cDatosRu.RuteroID);
            frmRuteros.ShowDialog(this);

            // After the task dialog closes, both the queues and the tiles are reloaded, so changes
            // made there show on the monitor.
            this.cmdActualizar_Click(sender, e);

        }

        // este proceso carga solo el tipo de cola donde se está dibujando real y maquilexicamente la data en el detalle de estrellas

        public void clasificacionEstrellas(UltraGrid grid)
        {
            // Ids outside 1 to 5 get no star image, but the alignment is still set. This runs
            // after the table is refilled, because the refill rebuilds the grid rows.
            foreach (UltraGridRow row in grid.Rows)
            {
                switch (Convert.ToInt32(row.Cells["clasificacion_estrellas_id"].Value))
                {

                    case 1:
                        row.Cells["clasificacion"].Appearance.Image = Administracion_de_Ruteros.Properties.Resources._1_estrellas;
                        break;
                    case 2:
                        row.Cells["clasificacion"].Appearance.Image = Administracion_de_Ruteros.Properties.Resources._2_estrellas;
                        break;
                    case 3:
                        row.Cells["clasificacion"].Appearance.Image = Administracion_de_Ruteros.Properties.Resources._3_estrellas;
                        break;
                    case 4:
                        row.Cells["clasificacion"].Appearance.Image = Administracion_de_Ruteros.Properties.Resources._4_estrellas;
                        break;
                    case 5:
                        row.Cells["clasificacion"].Appearance.Image = Administracion_de_Ruteros.Properties.Resources._5_estrellas;
                        break;
                }

                row.Cells["clasificacion"].Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
                row.Cells["clasificacion"].Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;

            }

        }

        /// <summary>
        /// Kept as the single entry point for reloading the four queues.
        /// </summary>
        private void CargarTareasPendientes()
        {

            CargarTareasPendientesThread();

        }

        /// <summary>
        /// Reloads the four queues in order: normal, call center, requisitions, physical route.
        /// Each is sorted, the star images are painted, its counter is compared with the last known
        /// count to start or stop the tab blink, and the button caption shows the count.
        /// </summary>
        private void CargarTareasPendientesThread()
        {


           PgSqlConnection _PsConexion = new PgSqlConnection(psConnection.ConnectionString);
            _PsConexion.Password = psConnection.Password;

            _PsConexion.Open();

            try
            {

                // Carga Tareas de rutas normales

                dsAdministracionRuteros1.tareas_pendientes.Clear();

                string sADQ = "select * from administracion_ruteros.ft_carga_tareas_pendientes_y_no_asignadas_prueba2 (:p_fecha, :p_tipo_cola, :p_sucursal);";

                PgSqlCommand cmd = new PgSqlCommand(sADQ, _PsConexion);
                cmd.Parameters.Add("p_fecha", PgSqlType.Date).Value = Convert.ToDateTime(this.dtFechaActual.Value);
                // The queue id selects which queue the same function returns. Here 1 is normal, 2
                // call center, 3 requisitions, and the physical route further down passes 4.
                cmd.Parameters.Add("p_tipo_cola", PgSqlType.Int).Value = 1;                 // 1=Normales, 2= CallCenter,3=Requisiciones
                cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sSucursal;

                PgSqlDataAdapter ad = new PgSqlDataAdapter(cmd);

                ad.Fill(dsAdministracionRuteros1.tareas_pendientes);

                // lo guardo fisico porque el filtro es muy especial por ser dos variables...

                DataView view = dsAdministracionRuteros1.tareas_pendientes.DefaultView;
                // Sort order: lower estado_int first, then more stars, then the earliest requested
                // delivery. In the other queues the third key changes or is dropped.
                view.Sort = "estado_int asc, clasificacion_estrellas_id DESC, fecha_entrega_solicitada asc";

                // The sorted copy is put back into the typed table row by row. That way the table
                // itself holds the order, and the bound grid shows it without depending on the
                // view's sort.
                DataTable dataTable = view.ToTable();

                dsAdministracionRuteros1.tareas_pendientes.Clear();

                foreach (DataRow row in dataTable.Rows)
                {
                    dsAdministracionRuteros1.tareas_pendientes.ImportRow(row);
                }

                clasificacionEstrellas(this.grNormal);

                int vVueltas = dsAdministracionRuteros1.tareas_pendientes.Count;

                // Blinks and rings only when the count grows past the last one stored. Example:
                // stored 3, new count 5, so it blinks, rings and stores 5. If the count then drops
                // to 4, the blink stops but 5 stays stored, so the bell waits until there are more
                // than 5.
                if (TareaCero < vVueltas)
                {
                    timerParpadeoCero.Start();

                    try
                    {
                        // una ves cargado la primice vuelta, que de ceigo estos sonidos inicien..
                        // esto es importante porque en cada refresh se vuele a emitir el sonido
                        // es lo que está pasando actualmente..

                        if (CargaDataInicial == false)
                        {
                            System.Media.SoundPlayer sonido2 = new System.Media.SoundPlayer(global::Administracion_de_Ruteros.Properties.Resources.Timbre);
                            sonido2.Load();
                            sonido2.Play();  // play me reproduce todo el sonido, por eso necesito hacerlo dos veces..


                            System.Media.SoundPlayer sonido3 = new System.Media.SoundPlayer(global::Administracion_de_Ruteros.Properties.Resources.Timbre);
                            sonido3.Load();
                            sonido3.Play();
                        }


                    }
                    catch
                    {


                    }

                    // Updated only on growth, so drops in the count never lower the stored value
                    // here.
                    TareaCero = vVueltas;
                }
                else
                {
                    timerParpadeoCero.Stop();
                }

                this.cmdTareasNormales.Text = "Normales   (" + vVueltas.ToString() + ")";
                // Each tab gets a fixed color on its own page, here and below, so reordering the
                // tabs keeps each color with its page.
                this.tabNormales.BackColor = Color.LightSalmon;

                // Cargo de call center...

                dsAdministracionRuteros1.cola_call_center.Clear();

                PgSqlCommand cmd2 = new PgSqlCommand(sADQ, _PsConexion);
                cmd2.Parameters.Add("p_fecha", PgSqlType.Date).Value = Convert.ToDateTime(this.dtFechaActual.Value);
                cmd2.Parameters.Add("p_tipo_cola", PgSqlType.Int).Value = 2;                 // 1=Normales, 2= CallCenter,3=Requisiciones
                cmd2.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sSucursal;

                PgSqlDataAdapter ad2 = new PgSqlDataAdapter(cmd2);

                ad2.Fill(dsAdministracionRuteros1.cola_call_center);


                // lo guardo fisico porque el filtro es muy especial por ser dos variables...

                DataView view2 = dsAdministracionRuteros1.cola_call_center.DefaultView;
                view2.Sort = "estado_int asc, clasificacion_estrellas_id DESC, fecha_inicio_tarea ASC";

                DataTable dataTable2 = view2.ToTable();

                dsAdministracionRuteros1.cola_call_center.Clear();

                foreach (DataRow row2 in dataTable2.Rows)
                {
                    dsAdministracionRuteros1.cola_call_center.ImportRow(row2);
                }

                clasificacionEstrellas(this.grCallCenter);
                // Only the call center grid is checked for attached requisitions.
                traer_si_hay_requisicion(this.grCallCenter);

                int vVueltas2 = dsAdministracionRuteros1.cola_call_center.Count;

                if (TareaUno < vVueltas2)
                {
                    timerParpadeoUno.Start();

                    try
                    {

                        if (CargaDataInicial == false)
                        {

                            System.Media.SoundPlayer sonido2 = new System.Media.SoundPlayer(global::Administracion_de_Ruteros.Properties.Resources.Timbre);
                            sonido2.Load();
                            sonido2.Play();  // play me reproduce todo el sonido, por eso necesito hacerlo dos veces..


                            System.Media.SoundPlayer sonido3 = new System.Media.SoundPlayer(global::Administracion_de_Ruteros.Properties.Resources.Timbre);
                            sonido3.Load();
                            sonido3.Play();
                        }

                    }
                    catch
                    {


                    }

                    TareaUno = vVueltas2;
                }
                else
                {
                    timerParpadeoUno.Stop();
                }

                this.cmdCallCenter.Text = "Call Center  (" + vVueltas2.ToString() + ")";
                this.tabCallCenter.BackColor = Color.LightSkyBlue;

                // procesamos requisiciones...

                dsAdministracionRuteros1.cola_requisiciones.Clear();

                PgSqlCommand cmd3 = new PgSqlCommand(sADQ, _PsConexion);
                cmd3.Parameters.Add("p_fecha", PgSqlType.Date).Value = Convert.ToDateTime(this.dtFechaActual.Value);
                cmd3.Parameters.Add("p_tipo_cola", PgSqlType.Int).Value = 3;                 // 1=Normales, 2= CallCenter,3=Requisiciones
                cmd3.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sSucursal;

                PgSqlDataAdapter ad3 = new PgSqlDataAdapter(cmd3);

                ad3.Fill(dsAdministracionRuteros1.cola_requisiciones);

                // lo guardo fisico porque el filtro es muy especial por ser dos variables...

                DataView view3 = dsAdministracionRuteros1.cola_requisiciones.DefaultView;
                view3.Sort = "estado_int asc, clasificacion_estrellas_id DESC";

                DataTable dataTable3 = view3.ToTable();

                dsAdministracionRuteros1.cola_requisiciones.Clear();

                foreach (DataRow row3 in dataTable3.Rows)
                {
                    dsAdministracionRuteros1.cola_requisiciones.ImportRow(row3);
                }

                clasificacionEstrellas(this.grRequisiciones);

                int vVueltas3 = dsAdministracionRuteros1.cola_requisiciones.Count;

                if (TareaDos < vVueltas3)
                {
                    timerParpadeoDos.Start();

                    try
                    {

                        if (CargaDataInicial == false)
                        {
                            System.Media.SoundPlayer sonido2 = new System.Media.SoundPlayer(global::Administracion_de_Ruteros.Properties.Resources.Timbre);
                            sonido2.Load();
                            sonido2.Play();  // play me reproduce todo el sonido, por eso necesito hacerlo dos veces..


                            System.Media.SoundPlayer sonido3 = new System.Media.SoundPlayer(global::Administracion_de_Ruteros.Properties.Resources.Timbre);
                            sonido3.Load();
                            sonido3.Play();
                        }

                    }
                    catch
                    {


                    }

                    TareaDos = vVueltas3;
                }
                else
                {
                    timerParpadeoDos.Stop();
                }

                this.cmdRequisiciones.Text = "Requisiciones  (" + vVueltas3.ToString() + ")";
                this.tabRequisiciones.BackColor = Color.MediumSeaGreen;

                // procesamos ruta fisica...

                dsAdministracionRuteros1.cola_ruta_fisica.Clear();

                PgSqlCommand cmd4 = new PgSqlCommand(sADQ, _PsConexion);
                cmd4.Parameters.Add("p_fecha", PgSqlType.Date).Value = Convert.ToDateTime(this.dtFechaActual.Value);
                // The physical route queue is 4, one past the three listed in the inline comment.
                cmd4.Parameters.Add("p_tipo_cola", PgSqlType.Int).Value = 4;                 // 1=Normales, 2= CallCenter,3=Requisiciones
                cmd4.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sSucursal;

                PgSqlDataAdapter ad4 = new PgSqlDataAdapter(cmd4);

                ad4.Fill(dsAdministracionRuteros1.cola_ruta_fisica);

                // lo guardo fisico porque el filtro es muy especial por ser dos variables...

                DataView view4 = dsAdministracionRuteros1.cola_ruta_fisica.DefaultView;
                view4.Sort = "estado_int asc, clasificacion_estrellas_id DESC";

                DataTable dataTable4 = view4.ToTable();

                dsAdministracionRuteros1.cola_ruta_fisica.Clear();

                foreach (DataRow row4 in dataTable4.Rows)
                {
                    dsAdministracionRuteros1.cola_ruta_fisica.ImportRow(row4);
                }

                clasificacionEstrellas(this.grTareasRutaFisica);

                int vVueltas4 = dsAdministracionRuteros1.cola_ruta_fisica.Count;

                if (TareaTres < vVueltas4)
                {
                    timerParpadeoTres.Start();

                    try
                    {

                        if (CargaDataInicial == false)
                        {
                            System.Media.SoundPlayer sonido2 = new System.Media.SoundPlayer(global::Administracion_de_Ruteros.Properties.Resources.Timbre);
                            sonido2.Load();
                            sonido2.Play();  // play me reproduce todo el sonido, por eso necesito hacerlo dos veces..


                            System.Media.SoundPlayer sonido3 = new System.Media.SoundPlayer(global::Administracion_de_Ruteros.Properties.Resources.Timbre);
                            sonido3.Load();
                            sonido3.Play();
                        }
                    }
                    catch
                    {


                    }

                    TareaTres = vVueltas4;
                }
                else
                {
                    timerParpadeoTres.Stop();
                }

                this.cmdRutaFisica.Text = "Ruta Fisica  (" + vVueltas4.ToString() + ")";
                this.tabRutaFisica.BackColor = Color.LightPink;
            }
            catch (Exception exControl)
            {


                // An error in any queue skips the queues after it, so they keep their previous
                // rows and counts until the next reload.
                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo cargar el detalle de tareas pendientes!\nFunción: CargarTareasPendientes", exControl);


            }

            _PsConexion.Close();
            _PsConexion.Dispose();
            _PsConexion = null;



        }

        /// <summary>
        /// Deletes one task in a transaction on the main connection, then reloads the monitor. The
        /// reload runs only after a successful commit.
        /// </summary>
        private bool EliminarTarea(Int32 pID)
        {

            PgSqlTransaction vTransaccionEnCurso = psConnection.BeginTransaction();

            try
            {
                // ejecutar aquí procesos dentro de la transaccion
                PgSqlCommand qCom = new PgSqlCommand("select * from administracion_ruteros.sp_eliminar_tarea (:p_id);", psConnection);
                qCom.Parameters.Add("p_id", PgSqlType.Int).Value = pID;
                qCom.ExecuteScalar();

                vTransaccionEnCurso.Commit();

                // recargamos en el principal

                object sender = new object();
                EventArgs e = new EventArgs();
                cmdActualizar_Click(sender, e);
                return true;
            }
            catch (Exception e)
            {

                vTransaccionEnCurso.Rollback();

                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo eliminar la tarea! ", e);
                return false;
            }



        }

        private void TileRuteros_TileStateChanged(object sender, TileStateChangedEventArgs e)
        {


        }

        /// <summary>
        /// Changing the date only moves the calendar value. The data is reloaded wherever the
        /// calendar change is handled, or with the refresh button.
        /// </summary>
        private void cmdNextDay_Click(object sender, EventArgs e)
        {
            DateTime vFechaPorActualizar = Convert.ToDateTime(dtFechaActual.Value);

            dtFechaActual.Value = vFechaPorActualizar.AddDays(1);

        }

        private void cmdPreviousDay_Click(object sender, EventArgs e)
        {
            DateTime vFechaPorActualizar = Convert.ToDateTime(dtFechaActual.Value);

            dtFechaActual.Value = vFechaPorActualizar.AddDays(-1);

        }

        private void cmdAdministrarTareas_Click(object sender, EventArgs e)
        {

            frmMantenimientoTareas_y_Rutero F = new frmMantenimientoTareas_y_Rutero(psConnection, sSucursal, UserActual);
            F.MdiParent = this.MdiParent;
            F.Show();
        }

        /// <summary>
        /// Queues are reloaded before the tiles.
        /// </summary>
        private void cmdActualizar_Click(object sender, EventArgs e)
        {
            CargarTareasPendientes();
            CargarDatos();

        }

        private void cmdAgregarTareaACola_Click(object sender, EventArgs e)
        {
            frmAgregarTareaRutero frmAddTarea = new frmAgregarTareaRutero(psConnection,UserActual,sSucursal);

            if (frmAddTarea.ShowDialog() == DialogResult.OK)
            {

                cmdActualizar_Click(sender, e);  // para actualizar data desde el principal.

            }
        }



        private void grNormal_SelectionDrag(object sender, CancelEventArgs e)
        {
            // The selected rows themselves are the drag payload, and the drop target has to accept
            // this collection type.
            grNormal.DoDragDrop(this.grNormal.Selected.Rows, DragDropEffects.Move);

        }
        private void grCallCenter_SelectionDrag(object sender, CancelEventArgs e)
        {
            grCallCenter.DoDragDrop(this.grCallCenter.Selected.Rows, DragDropEffects.Move);
        }

        private void grRequisiciones_SelectionDrag(object sender, CancelEventArgs e)
        {
            grRequisiciones.DoDragDrop(this.grRequisiciones.Selected.Rows, DragDropEffects.Move);
        }

        /// <summary>
        /// The grid buttons act on the row's "id" cell. After a reassignment the task is marked
        /// approved in a second, separate transaction, and only after the reload.
        /// </summary>
        private void grNormal_ClickCellButton(object sender, CellEventArgs e)
        {
            // Read before a dialog opens: the minute's refresh may reload the grid while it is up.
            Int32 vTareaId = Convert.ToInt32(e.Cell.Row.Cells["id"].Value);

            switch (e.Cell.Column.Key)
            {

                case "reasignar":
                    frmSeleccionarRutero objforma = new frmSeleccionarRutero(psConnection, sSucursal, UserActual);

                    if (objforma.ShowDialog() == DialogResult.OK)
                    {
                        Int32 vRuteroId = objforma.RuteroSeleccionadoID;

                        bool vReasignada = ReasignarTarea(vTareaId, vRuteroId);

                        cmdActualizar_Click(sender, e);

                        // This runs only after ReasignarTarea has committed. A failure here does
                        // not undo the reassignment.
                        if (vReasignada)
                            reasignarUnPaso(vTareaId);
                    }

                    break;

                case "eliminar":

                    if (Core.Clases.CajaDialogo.CajaDialogo.Question("¿Desea Eliminar ésta tarea?") == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The delete has already reloaded the queues, so the lower count did not
                        // ring. Lowering the counter by one keeps it in step. Example: 5 tasks,
                        // delete one, counter 4, and the next new task (5 > 4) rings. Without this
                        // it would need 6. A failed delete leaves the counter as it was.
                        if (EliminarTarea(vTareaId))
                            TareaCero = TareaCero - 1;
                    }

                    break;
            }

        }



        /// <summary>
        /// Always sets the approved flag to true.
        /// </summary>
        public void reasignarUnPaso(Int32 pID) // se necesita para que la tarea puede subir un paso en el momento que es reasignada
        {

            PgSqlTransaction vTransaccionEnCurso = psConnection.BeginTransaction();

            try
            {

                ActualizarTareaComoAutorizada(pID, true);

                // ActualizarTareaComoAutorizada catches and shows its own errors, so this commit
                // runs even if the update failed.
                vTransaccionEnCurso.Commit();
            }
            catch (Exception)
            {

                vTransaccionEnCurso.Rollback();
            }

        }

        private void ActualizarTareaComoAutorizada(Int32 pID, bool pAprobadoSet)
        {


            try
            {
                // envia el Id qu es el que contiene el rutero id no el ID que la arma.. me lío

                PgSqlCommand qCom = new PgSqlCommand("select * from administracion_ruteros.ft_asignar_tarea_aprobada_para_check_rutero (:p_id, :p_aprobado_set);", psConnection);

                qCom.Parameters.Add("p_id", PgSqlType.Int).Value = pID;
                qCom.Parameters.Add("p_aprobado_set", PgSqlType.Boolean).Value = pAprobadoSet;

                qCom.ExecuteScalar();

            }
            catch (Exception e)
            {

                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se guardar el set de tareas!", e);

            }


        }


        private bool ReasignarTarea(Int32 pId, Int32 RuteroID)
        {

            // The reassignment and its tracking log entry share this transaction, so a failure in
            // either rolls both back.
            PgSqlTransaction vTransaccionEnCurso = psConnection.BeginTransaction();

            try
            {

                // le paso el Id que corresponde al item para que la función lo reconozca y reasigne de forma correcta.

                PgSqlCommand qCom = new PgSqlCommand("select * from administracion_ruteros.ft_reasignar_tarea_a_rutero (:prutero_id, :pid);", psConnection);

                // Parameters are bound by name, so the order of these Add calls does not have to
                // match the order in the SQL text.
                qCom.Parameters.Add("pid", PgSqlType.Int).Value = pId;
                qCom.Parameters.Add("prutero_id", PgSqlType.Int).Value = RuteroID;

                qCom.ExecuteScalar();

                // control de información que entra en tracking.

                ResumeRutero vResumeRutero = new ResumeRutero(psConnection);

                // The tracking log is written only when the courier's record is found. Otherwise
                // the reassignment is committed with no log entry.
                if (vResumeRutero.RecuperarRegistro(RuteroID))
                {
                    //verifica si el rutero está disponible o no
                    if (vResumeRutero.IsDisponible(RuteroID, Convert.ToDateTime(this.dtFechaActual.Value)))
                    {
                        TipoDocumentoLogTracking TipoDocLog = CargaTipoDocumentoEnLaTarea(pId); // cargo en una variable el tipo de documento

                        string vNumeroDocumento = RecuperaNumeroDocumento(pId, TipoDocLog).ToString();  // evia parametros para darme el numero de documento.

                        InsertarEstadoLogTrackin(TipoDocLog, vNumeroDocumento, EstadosRuteroLogTracking.Disponible);  // pasa condiciones para guardar log tracking
                    }
                    else
                    {
                        TipoDocumentoLogTracking TipoDocLog = CargaTipoDocumentoEnLaTarea(pId); // cargo en una variable el tipo de documento

                        string vNumeroDocumento = RecuperaNumeroDocumento(pId, TipoDocLog).ToString();  // evia parametros para darme el numero de documento.

                        InsertarEstadoLogTrackin(TipoDocLog, vNumeroDocumento, EstadosRuteroLogTracking.NoDisponible);  // pasa condiciones para guardar log tracking
                    }

                }

                vTransaccionEnCurso.Commit();
                return true;
            }
            catch (Exception e)
            {

                vTransaccionEnCurso.Rollback();

                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo reasignar la tarea! Función: ReasignarTarea, Formulario: frmMonitorDeRuteros.cs", e);
                return false;
            }

        }

        private TipoDocumentoLogTracking CargaTipoDocumentoEnLaTarea(Int32 pTareaID)
        {

            // Ninguno is the default, and also the result when the lookup fails, so callers always
            // get a value.
            TipoDocumentoLogTracking vTipoDocumentoEnTarea = TipoDocumentoLogTracking.Ninguno;

            try
            {

                PgSqlCommand qDoc = new PgSqlCommand("select * from administracion_ruteros.ft_recupera_tipo_de_documento_en_la_tarea (:p_id);", psConnection);
                qDoc.Parameters.Add("p_id", PgSqlType.Int).Value = pTareaID;
                vTipoDocumentoEnTarea = (TipoDocumentoLogTracking)Convert.ToInt32(qDoc.ExecuteScalar());
            }
            catch (Exception ex)
            {
                vTipoDocumentoEnTarea = TipoDocumentoLogTracking.Ninguno;

                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo recuperar el tipo de documento en la tarea!", ex);
            }



            return vTipoDocumentoEnTarea;
        }

        private object RecuperaNumeroDocumento(Int32 pID, TipoDocumentoLogTracking pTipo)
        {

            // A failed query leaves this null, so "0" is returned as for a null result.
            object vResultado = null;


            try
            {

                PgSqlCommand qDoc = new PgSqlCommand("select * from administracion_ruteros.ft_carga_num_documento (:p_id, :p_tipo_doc);", psConnection);
                qDoc.Parameters.Add("p_id", PgSqlType.Int).Value = pID;
                qDoc.Parameters.Add("p_tipo_doc", PgSqlType.Int).Value = Convert.ToInt32(pTipo);
                vResultado = qDoc.ExecuteScalar();
            }
            catch (Exception e)
            {

                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo recuperar el numero de documento para efectuar el tracking!", e);
            }

            // A null from the query is turned into "0", so the caller's ToString() always has a
            // value to log.
            if (vResultado == null)
                vResultado = "0";


            return vResultado;

        }



    }
}
