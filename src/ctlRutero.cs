/*
 * Renders one route worker as a card showing name, phone, GPS status, delivery progress and a
 * figure image for attendance, availability, route or lunch state. Host code pushes most of this
 * state in through setters and methods. The RuteroID setter and the EstaEnHoraDeAlmuerzo getter
 * pull data themselves, through DatosRutero and PostgreSQL functions on psConnection, so that
 * connection has to be assigned before either is used. Several members write the same figure image
 * and the same progress label, so whichever runs last decides what is shown. Clicks anywhere on
 * the card raise OnClickRutero, and a click on the GPS image raises OnVerMapaMisionRutero.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;
using Galnelin.Core;
using Galnelin.Core.Users_Login;
using Administracion_de_Ruteros;
using Administracion_de_Ruteros.Clases;
using Core.Clases;

namespace Administracion_de_Ruteros
{
    public partial class ctlRutero : UserControl
    {
        #region "Eventos que lanza esta clase"
        /// <summary>
        /// Raised by ClickGeneral, which handles the click of the card and of most child controls.
        /// The sender is always this control, never the child that was clicked.
        /// </summary>
        public event EventHandler OnClickRutero;
        /// <summary>
        /// Raised after the background has already turned silver, so handlers see the card in its
        /// edit look.
        /// </summary>
        public event EventHandler OnEstablecerModoEdicion;
        /// <summary>
        /// Raised only when the GPS image is clicked, while the wait cursor is showing.
        /// </summary>
        public event EventHandler OnVerMapaMisionRutero;
        #endregion

        #region "Propiedades Extendidas del control"
        /// <summary>
        /// Marks the card as being edited by painting it silver. limpiar turns the background back
        /// to white.
        /// </summary>
        public void EstablecerModoEdicion()
        {
            BackColor = Color.Silver;
            OnEstablecerModoEdicion?.Invoke(this, new EventArgs());
        }
        public void Nombre(string pnombre)
        {
            lblRuteroNombre.Text = pnombre;
        }
        public void Telefono(string ptelefono)
        {
            lblRuteroTelefono.Text = ptelefono;
        }
        /// <summary>
        /// Ignored unless EstaEnRuta(true) has set V_AndaEnRuta. When ignored, the label keeps
        /// whatever text and visibility it had before.
        /// </summary>
        public void ProgresoEntrega(string pProgreso)
        {
            if (V_AndaEnRuta)
            {
                lblProgresoEntrega.Visible = true;
                lblProgresoEntrega.Text = pProgreso;
            }
        }
        /// <summary>
        /// Picks one of three cases. An exact "APAGADO" shows the disabled icon and that text. Text
        /// containing "RETRASADO" has the marker removed and shows the off icon, so
        /// "RETRASADO10:15" shows "10:15". Anything else shows the active icon with the text
        /// unchanged. A null argument fails the first test and then throws at Contains.
        /// </summary>
        public void UltimaVezGps(string phora)
        {
            if (phora == "APAGADO")
            {
                imgGps.Image = Properties.Resources.gps_desactivado;
                lbUltimoTick_gps.Text = phora;
                return;
            }

            if (phora.Contains("RETRASADO"))
            {
                phora = phora.Replace("RETRASADO", "");
                imgGps.Image = Properties.Resources.gps_apagado;
                lbUltimoTick_gps.Text = phora;
                return;
            }

            imgGps.Image = Properties.Resources.gps_activado;
            lbUltimoTick_gps.Text = phora;
        }
        /// <summary>
        /// The value is always stored, but the figure only changes when VinoATrabajar is true:
        /// green when available, route figure when not. Set VinoATrabajar first, because its setter
        /// overwrites the image.
        /// </summary>
        public bool Disponible
        {
            get
            {
                return vDisponible;
            }
            set
            {
                vDisponible = value;
                if (VinoATrabajar)
                {
                    if (vDisponible)
                    {
                        imgEstadoUser.Image = Properties.Resources.man_green;
                    }
                    else
                    {
                        imgEstadoUser.Image = Properties.Resources.man_ruta;
                    }
                }

            }
        }
        /// <summary>
        /// Acts only when the worker is both available and came to work. A non-zero count shows as
        /// a bare number, so 3 shows "3", and zero hides and clears the label. It shares
        /// lblProgresoEntrega with ProgresoEntrega.
        /// </summary>
        public void TareasPreAsignadas(int Cantidad)
        {
            if (vDisponible)
            {
                if (VinoATrabajar)
                {
                    if (Cantidad != 0)
                    {
                        lblProgresoEntrega.Visible = true;
                        lblProgresoEntrega.Text = "" + Cantidad;
                    }
                    else
                    {
                        lblProgresoEntrega.Visible = false;
                        lblProgresoEntrega.Text = "";
                    }
                }
            }
        }
        /// <summary>
        /// Always replaces the figure image, green for true and grey for false. This undoes any
        /// route or availability image set earlier.
        /// </summary>
        public bool VinoATrabajar
        {
            get
            {
                return vVinoATrabajar;
            }
            set
            {
                vVinoATrabajar = value;
                if (vVinoATrabajar)
                {
                    imgEstadoUser.Image = Properties.Resources.man_green;
                }
                else
                {
                    imgEstadoUser.Image = Properties.Resources.man_gris;
                }
            }
        }
        #endregion
        #region "Sobre la medida del control"
        //Sobre la medida del control//
        
        public bool V_AndaEnRuta;
        /// <summary>
        /// Only true is acted on. Passing false leaves both the flag and the image as they were, so
        /// once set, V_AndaEnRuta stays true for the life of the control.
        /// </summary>
        public void EstaEnRuta(bool pEstadoRuta)
        {
            if (pEstadoRuta == true)
            {
                imgEstadoUser.Image = Properties.Resources.man_ruta;
                V_AndaEnRuta = pEstadoRuta;
            }
        }

       
        /// <summary>
        /// The width becomes 271 in both modes. The small mode hides the lunch-return label and
        /// uses a height of 150; the normal mode shows the label and uses 201. The constructor sets
        /// the backing field to false without resizing, so the designer size stays until this
        /// setter runs.
        /// </summary>
        public bool MostrarControlSizeSmall
        {
            get
            {
                return MostrarControlPequenio;
            }
            set
            {
                MostrarControlPequenio = value;
                if (MostrarControlPequenio==true)
                {
                    lblHoraRegresaAlmorzar.Visible = false;
                    Size = new Size(271, 150);
                }
                else
                {
                    lblHoraRegresaAlmorzar.Visible = true;
                    Size = new Size(271, 201);
                }
            }
        }
        #endregion
        #region "Propiedades"

        public enum TipoSeleccionAControl
        {
            Simple_Click = 1,
            Doble_Click = 2
        }
        /// <summary>
        /// ClickNormal raises RuteroSeleccionado only for Simple_Click. An unset value is 0, which
        /// matches neither member, so nothing is raised.
        /// </summary>
        public TipoSeleccionAControl TipoDeSeleccion
        {
            get
            {
                return pTipoSeleccion;
            }
            set
            {
                pTipoSeleccion = value;
            }
        }

        bool vDisponible;
        bool vVinoATrabajar;
        bool MostrarControlPequenio;
        TipoSeleccionAControl pTipoSeleccion;
        /// <summary>
        /// Constructor por defecto de la Clase
        /// </summary>
        public ctlRutero()
        {
           
            // This property is static on Control, so turning off the cross-thread access check
            // affects every control in the process, not just this one.
            CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();
            MostrarControlPequenio = false;
        }

        public event EventHandler RuteroSeleccionado;

        /// <summary>
        /// Returns -1 when the query fails, after showing the error dialog, so that no mark count
        /// matches it.
        /// </summary>
        private int CantidadMarcasConfiguradasDiaSabado(string pCodigoEmpleado)
        {
            int totalMarcas = -1;
            try
            {
                PgSqlCommand sqlcmd = new PgSqlCommand("select * from administracion_ruteros.ft_consultar_marcas_ruteros_sabado (:pcodigo_empleado);", psConnection);
                sqlcmd.Parameters.Add("pcodigo_empleado", PgSqlType.VarChar).Value = pCodigoEmpleado;
                totalMarcas = Convert.ToInt32(sqlcmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("¡No se pudo consultar el numero de marcas configuradas para el dia sabado!", ex);
            }

            return totalMarcas;
        }

        /// <summary>
        /// Counts the employee's clock marks, updates YaFinalizoAlmuerzo and returns whether the
        /// worker must still come back from lunch. When the result is true, it also fills
        /// lblHoraRegresaAlmorzar with the time left. pFecha only selects the Saturday or weekday
        /// rules; the mark query receives just the employee code.
        /// </summary>
        private bool DevuelveCantidadMarcasEmpleado(string pCodigoEmpleado, DateTime pFecha)
        {
            bool vHayQueEsperarAlmorzar = false;
            int TotalMarcasEmpleado = 0;
            //si el dia a validar es sabado el numero de marcas debe ser igual a (entradas jornada sabado configurada + entrada a almuerzo + salida de almuerzo) de lo contrario las marcas de almorzar no se estan haciendo en el dia de sabado
            if (pFecha.DayOfWeek == DayOfWeek.Saturday)
            {
                // A failed query returns -1, which equals no count and is not above 2. Then
                // neither branch below runs: the result stays false and YaFinalizoAlmuerzo keeps
                // its previous value.
                int totalmarcasConfigurasabado = CantidadMarcasConfiguradasDiaSabado(pCodigoEmpleado);

                try
                {
                    PgSqlCommand sqlcmd = new PgSqlCommand("select * from administracion_ruteros.ft_devuelve_numero_de_marcas_ruterov2 (:p_codigo_empleado);", psConnection);
                    sqlcmd.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = pCodigoEmpleado;
                    TotalMarcasEmpleado = Convert.ToInt32(sqlcmd.ExecuteScalar());

                    // Example with 4 marks configured for Saturday. With 4 marks made, lunch is
                    // finished, there is no wait and the figure turns grey. With 2 made, lunch is
                    // not finished and the even count means a wait. With 3 made, lunch is finished
                    // and the odd count means no wait.
                    if (totalmarcasConfigurasabado == TotalMarcasEmpleado)
                    {
                        //se cumple el tiempo se marcan las entradas y salidas dentro de jornada mas las de entrada y salida de almuerzo
                        YaFinalizoAlmuerzo = true;
                        vHayQueEsperarAlmorzar = false;
                        imgEstadoUser.Image = Properties.Resources.man_gris; //se le cambio el color de su muñeco indicando que ya almorzo y su jornada termino en el dia sabado
                    }
                    else if (totalmarcasConfigurasabado > 2)
                    {
                        if (TotalMarcasEmpleado > 2)
                        {
                            YaFinalizoAlmuerzo = true;
                        }
                        else
                        {
                            YaFinalizoAlmuerzo = false;
                        }
                        if (TotalMarcasEmpleado % 2 == 0)
                        {
                            vHayQueEsperarAlmorzar = true;
                        }
                        else
                        {
                            vHayQueEsperarAlmorzar = false;
                        }
                    } //else if

                }
                catch (Exception ex)
                {
                    CajaDialogo.Error("¡No se pudo recuperar el numero de marcas del empleado!", ex);
                }
            }
            else
            {
                try
                {
                    PgSqlCommand sqlcmd = new PgSqlCommand("select * from administracion_ruteros.ft_devuelve_numero_de_marcas_ruterov2 (:p_codigo_empleado);", psConnection);
                    sqlcmd.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = pCodigoEmpleado;
                    TotalMarcasEmpleado = Convert.ToInt32(sqlcmd.ExecuteScalar());

                    //si el empleado del esta fecha ya esta marcado como que almorzo (marca 1: Entrada, marca 2: Salida, marca 3: Entrada a almorzar, marca 4: Salida de Almorzar) ya no se debe porder almorzar de nuevo
                    if (TotalMarcasEmpleado == 4)
                    {
                        YaFinalizoAlmuerzo = true;
                        vHayQueEsperarAlmorzar = false;
                    }
                    else //de lo contrario para saber si tiene que almorzar o no, necesitamos revisar la cantida de marcas
                    {
                        if (TotalMarcasEmpleado > 2)
                        {
                            YaFinalizoAlmuerzo = true;
                        }
                        else
                        {
                            YaFinalizoAlmuerzo = false;
                        }
                        //REVISAMOS LA CANTIDA DE MARCAS
                        if (TotalMarcasEmpleado % 2 == 0)
                        {
                            vHayQueEsperarAlmorzar = true;
                        }
                        else
                        {
                            vHayQueEsperarAlmorzar = false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    CajaDialogo.Error("¡No se pudo recuperar el numero de marcas del empleado!", ex);
                }
            }//end else

            // Any exception above leaves vHayQueEsperarAlmorzar false, so the remaining-time query
            // is skipped.
            if (vHayQueEsperarAlmorzar)
            {
                try
                {
                    string QueryRecuperarTiempo = "select * from administracion_ruteros.ft_devuelve_tiempo_para_regresar_de_almorzar_v2(:p_codigo_empleado, \n" +
                                                                                                                     ":p_fecha, \n" +
                                                                                                                     ":p_is_saturday);";

                    // Both the date parameter and the Saturday flag come from Tools.Now, not from
                    // pFecha, so they can disagree with the rule set chosen above.
                    DateTime horaActual = Tools.Now(psConnection);
                    PgSqlCommand consultar = new PgSqlCommand(QueryRecuperarTiempo, psConnection);
                    consultar.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = pCodigoEmpleado;
                    consultar.Parameters.Add("p_fecha", PgSqlType.Date).Value = horaActual;
                    Boolean estadoDia = false;
                    if (horaActual.DayOfWeek == DayOfWeek.Saturday) estadoDia = true;
                    consultar.Parameters.Add("p_is_saturday", PgSqlType.Boolean).Value = estadoDia;

                    // A null or DBNull result cannot be unboxed to TimeSpan. The exception is
                    // caught below and shown as an error dialog.
                    TimeSpan Recuperar = (TimeSpan)consultar.ExecuteScalar();
                    // Negative spans leave the label untouched. Hours is only the hour component,
                    // so a span of 1 day and 2 hours is treated as 2 hours.
                    if (Recuperar.Hours >= 0)
                    {
                        if ((Recuperar.Hours == 0) && (Recuperar.Minutes == 0) && (Recuperar.Milliseconds == 0))
                        {
                            lblHoraRegresaAlmorzar.Visible = false;
                        }
                        else if ( (Recuperar.Hours == 11) && (Recuperar.Minutes==11))
                        {
                            lblHoraRegresaAlmorzar.Text = "Tiempo Excedido\nde Almuerzo";
                        }
                        else
                        {

                            // Builds the text in two steps. 1 h 5 m gives "Regresa en: 1 hora y 5
                            // minutos", 0 h 1 m gives "Regresa en: 1 minuto" and 2 h 0 m gives
                            // "Regresa en: 2 horas".
                            if (Recuperar.Hours > 0)
                            {
                                if (Recuperar.Hours == 1) { lblHoraRegresaAlmorzar.Text = "Regresa en: " + Recuperar.Hours + " hora"; }
                                else { lblHoraRegresaAlmorzar.Text = "Regresa en: " + Recuperar.Hours + " horas"; }
                            }
                            else
                            {
                                // Clearing the text here lets the minutes step tell whether an
                                // hours part was written, and so choose between starting the
                                // sentence and appending " y ".
                                lblHoraRegresaAlmorzar.Text = null;
                            }
                            if (Recuperar.Minutes > 0)
                            {
                                if (string.IsNullOrEmpty(lblHoraRegresaAlmorzar.Text))
                                {
                                    lblHoraRegresaAlmorzar.Text = "Regresa en: ";
                                }
                                else
                                {
                                    lblHoraRegresaAlmorzar.Text = lblHoraRegresaAlmorzar.Text + " y ";
                                }

                                if (Recuperar.Minutes == 1) { lblHoraRegresaAlmorzar.Text = lblHoraRegresaAlmorzar.Text + Recuperar.Minutes + " minuto"; }
                                else { lblHoraRegresaAlmorzar.Text = lblHoraRegresaAlmorzar.Text + Recuperar.Minutes + " minutos"; }
                            }
                        }

                        // Visibility follows whether the label ends up with any text after the
                        // branches above.
                        if (!string.IsNullOrEmpty(lblHoraRegresaAlmorzar.Text)) lblHoraRegresaAlmorzar.Visible = true;
                        else lblHoraRegresaAlmorzar.Visible = false;
                    }
                }
                catch (Exception ex)
                {
                    CajaDialogo.Error("¡No se pudo recuperar el tiempo que falta para que el rutero regrese de almorzar!", ex);
                }
            } //end if (vHayQueEsperarAlmorzar)
            return vHayQueEsperarAlmorzar;
        }

        /// <summary>
        /// Only restores the background set by EstablecerModoEdicion. Images, labels and flags are
        /// left as they are.
        /// </summary>
        internal void limpiar()
        {
            BackColor = Color.White;
        }

        /// <summary>
        /// Para este control la fecha es vital para calcular el rango de tiempo y en este caso verificar si es o no hora de almuerzo del rutero
        /// </summary>
        public DateTime FechaControlRutero
        {
            get
            {
                return vfecha;
            }
            set
            {
                vfecha = value;
            }
        }

        /// <summary>
        /// Independent of EstaEnHoraDeAlmuerzo. The host decides when to show this image.
        /// </summary>
        public void HabilitarImagenAndaAlmorzando(Boolean Habilitar)
        {
            pict_AndaAlmorzando.Visible = Habilitar;
        }

        /// <summary>
        /// Devuelve si un rutero esta en hora de almuerzo
        /// </summary>
        public bool EstaEnHoraDeAlmuerzo
        {
            // Each read queries the database, can show error dialogs, updates YaFinalizoAlmuerzo
            // and may change the figure image. If the worker record is not found, the previous
            // cached result is returned. A false result leaves the figure as it was, apart from
            // the grey image the Saturday rule can set.
            get
            {
                //01: Recuperamos datos del empleado
                DatosRutero rutero = new DatosRutero(psConnection);
                if (rutero.RecuperarRegistro(RuteroID))
                {
                    //02: Recuperar las marcas del empelado, si se realizaron las marcas solicitadas la funcion debeileveria false
                    vAndaAlmorzando = DevuelveCantidadMarcasEmpleado(rutero.CodigoEmpleado, FechaControlRutero);
                    if (vAndaAlmorzando) imgEstadoUser.Image = Properties.Resources.man_ocupado;
                }
                return vAndaAlmorzando;
            }
        }
        #endregion
        #region "propiedades privadas"
        /// <summary>
        /// Read only for its day of week. An unset value is DateTime.MinValue, which is not a
        /// Saturday, so the weekday rules apply.
        /// </summary>
        System.DateTime vfecha;
        bool vAndaAlmorzando;
        Devart.Data.PostgreSql.PgSqlConnection pConnection;
        int pRuteroID;
        String sSucursal;
        Galnelin.Core.Users_Login.UsersLogin puserActual;
        int TotalTareasAsignadasARutero;
        int vTotalTareasTerminadas;
        Boolean yaSalAlm;
        #endregion
        #region "Propiedades Publicas"
        public bool YaFinalizoAlmuerzo
        {
            get
            {
                return yaSalAlm;
            }
            set
            {
                yaSalAlm = value;
            }
        }
        public Devart.Data.PostgreSql.PgSqlConnection Conexion { get; set; }
        public String Ssucursal { get; set; }
        /// <summary>
        /// Fills Conexion and Ssucursal. These are separate auto-properties, distinct from
        /// psConnection and Sucursal, which the queries in this class read.
        /// </summary>
        public void ConstruirControl(Devart.Data.PostgreSql.PgSqlConnection conexion, string psucursal)
        {
            Conexion = conexion;
            Ssucursal = psucursal;
        }

        public Devart.Data.PostgreSql.PgSqlConnection psConnection
        {
            get
            {
                return pConnection;
            }
            set
            {
                pConnection = value;
            }
        }
        public String Sucursal
        {
            get
            {
                return sSucursal;
            }
            set
            {
                sSucursal = value;
            }
        }
        public Galnelin.Core.Users_Login.UsersLogin UserActual
        {
            get
            {
                return puserActual;
            }
            set
            {
                puserActual = value;
            }

        }
        /// <summary>
        /// The ID is always stored. The name, phone and GPS text are loaded only when psConnection
        /// is already set and the record is found. The GPS text is written without changing the GPS
        /// icon, unlike UltimaVezGps.
        /// </summary>
        public int RuteroID
        {
            get
            {
                return pRuteroID;
            }
            set
            {
                pRuteroID = value;
                if (psConnection != null)
                {
                    DatosRutero datos = new DatosRutero(psConnection);
                    if (datos.RecuperarRegistro(pRuteroID) == true)
                    {
                        lblRuteroNombre.Text = datos.Nombre;
                        lblRuteroTelefono.Text = datos.Telefono;
                        lbUltimoTick_gps.Text = datos.actividad_gps();
                    }
                }
            }
        }

        public int TotalTareasAsignadas
        {
            get
            {
                return TotalTareasAsignadasARutero;
            }
            set
            {
            }
        }
        /// <summary>
        /// se debe llamar desde afuera
        /// </summary>
        public int TotalTareasTeminadas
        {
            get
            {
                return vTotalTareasTerminadas;
            }
            set
            {

            }
        }
        #endregion
        #region "Sobre estado del rutero"
        /// <summary>
        /// Every double-click handler on the card forwards to CargarEdicioTareas, with this control
        /// as sender.
        /// </summary>
        private void lblRuteroNombre_DoubleClick(object sender, EventArgs e)
        {
            CargarEdicioTareas(this, e);
        }

        private void lblRuteroTelefono_DoubleClick(object sender, EventArgs e)
        {
            CargarEdicioTareas(this, e);
        }

        private void lblRuteroEstado_DoubleClick(object sender, EventArgs e)
        {
            CargarEdicioTareas(this, e);
        }

        private void lblRuteroCantidadTareasAsignadas_DoubleClick(object sender, EventArgs e)
        {
            CargarEdicioTareas(this, e);
        }

        private void ctlRutero_DoubleClick(object sender, EventArgs e)
        {
            CargarEdicioTareas(this, e);
        }
        #endregion
        #region "Carga los datos del rutero "
        public void CargarEdicioTareas(Object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Raises RuteroSeleccionado only when TipoDeSeleccion is Simple_Click.
        /// </summary>
        private void ClickNormal(Object Sender, EventArgs e)
        {

            if (TipoDeSeleccion == TipoSeleccionAControl.Simple_Click)
            {
                RuteroSeleccionado?.Invoke(this, e);
            }
        }
        #endregion

        private void pict_AndaAlmorzando_DoubleClick(object sender, EventArgs e)
        {
            CargarEdicioTareas(this, e);
        }

        private void lblHoraRegresaAlmorzar_DoubleClick(object sender, EventArgs e)
        {
            CargarEdicioTareas(sender, e);
        }

        private void pictureBoxYaAlmorzo_DoubleClick(object sender, EventArgs e)
        {
            CargarEdicioTareas(sender, e);
        }

        private void timerParpadear_Tick(object sender, EventArgs e)
        {

        }

        private void ClickGeneral(object sender, EventArgs e)
        {
            OnClickRutero?.Invoke(this, e);
        }

        /// <summary>
        /// Handlers run synchronously between the two cursor changes. Afterwards the cursor is set
        /// to Arrow whatever it was before.
        /// </summary>
        private void ClicVerMisionEnMapa(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            OnVerMapaMisionRutero?.Invoke(this, e);
            this.Cursor = Cursors.Arrow;
        }

        #region Administracion 
        public void Dispose(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Frees the designer's component container, then lets the base control dispose its child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
