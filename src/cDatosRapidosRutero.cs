/*
 * Shows one route worker as a card with name, phone, GPS activity, attendance state, task counts,
 * a blinking pending-task counter and lunch indicators, and raises RuteroSeleccionado when the
 * card is clicked. Property setters write straight to the labels, so order matters: psConnection
 * before RuteroID, TotalTareasAsignadas before TotalTareasTeminadas, and VinoATrabajar before
 * Disponible. Each read of EstaEnHoraDeAlmuerzo queries the database through psConnection and also
 * updates YaFinalizoAlmuerzo and the return-time label. Single clicks pass through ClickNormal and
 * depend on TipoDeSeleccion; double clicks always go through CargarEdicioTareas.
 */
using System;
using System.Drawing;
using Administracion_de_Ruteros.Clases;
using System.Windows.Forms;

using Galnelin.Core;
using Galnelin.Core.Users_Login;
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;

namespace Administracion_de_Ruteros
{
    public partial class cDatosRapidosRutero : UserControl
    {

        /// <summary>
        /// Backing field for MostrarControlSizeSmall; true means the compact layout, 150 pixels
        /// high.
        /// </summary>
        private bool MostrarControlPequenio;
        #region // Controles y objetos 

        /// <summary>
        /// Selection mode read by ClickNormal. Its values start at 1, so a field left at its
        /// default of 0 matches neither member.
        /// </summary>
        public enum TipoSeleccionAControl
        {
            Simple_Click = 1,
            Doble_Click,
        }

        /// <summary>
        /// Until TipoDeSeleccion is assigned this holds 0, and ClickNormal then raises nothing for
        /// single clicks; double clicks still raise the event.
        /// </summary>
        TipoSeleccionAControl pTipoSeleccion; 
        #endregion
        #region Propiedades 

        public bool MostrarControlSizeSmall
        {
            get
            {
                return MostrarControlPequenio;
            }
            set
            {
                MostrarControlPequenio = value;

                // Compact mode hides the task counts, the state line and the return-time label and
                // shrinks the card to 150 pixels high; full mode shows them and uses 201. Labels
                // anchored to the bottom keep their distance to the lower edge, so going from the
                // designer's 242 to 201 shifts them up 41 pixels.
                if (MostrarControlPequenio)
                {
                    lblTareasPendientes.Visible = false; 
                    lblTareasTerminadas.Visible = false; 
                    lblRuteroCantidadTareasAsignadas.Visible = false;
                    lblRuteroEstado.Visible = false;
                    lblHoraRegresaAlmorzar.Visible = false;
                    this.Size = new System.Drawing.Size(271, 150);
                }
                else
                {
                    // Full mode makes the pending counter and the return-time label visible
                    // without checking their values; the TotalTareasTeminadas setter and the lunch
                    // query set their visibility again the next time they run.
                    lblTareasPendientes.Visible = true;
                    lblTareasTerminadas.Visible = true;
                    lblRuteroCantidadTareasAsignadas.Visible = true;
                    lblRuteroEstado.Visible = true; 
                    lblHoraRegresaAlmorzar.Visible = true;
                    this.Size = new System.Drawing.Size(271, 201);
                }
            }
        }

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

        #endregion
        #region Metodos 

        public cDatosRapidosRutero()
        {
            // Turns off the WinForms check that throws when a control is used from a thread other
            // than the one that created it; the property is static, so the setting applies to
            // every control in the process, not just this card.
            CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();
            // Assigns the field, not the property, so the designer layout (242 pixels high,
            // pending counter and return-time label hidden) stays as it is.
            MostrarControlPequenio = false; 
        } 
        #endregion


        /// <summary>
        /// Devuelve la cantidad de marcas configuradas para el dia sabado de un empleado 
        /// </summary>
        private int CantidadMarcasConfiguradasDiaSabado(string pCodigoEmpleado)
        {
            int resultado = 0;
            try
            {
                PgSqlCommand pCmd = new PgSqlCommand(@"select * from planilla.ft_obtiene_marcas_configuradas_dia_sabado (:pcodigo_empleado);", psConnection);
                pCmd.Parameters.Add("pcodigo_empleado", PgSqlType.VarChar).Value = pCodigoEmpleado;
                // The function's single scalar is converted to an int. A null scalar becomes 0,
                // while a DBNull or non-numeric value throws, shows the error dialog and leaves
                // the result at 0.
                resultado = Convert.ToInt32(pCmd.ExecuteScalar());
            }
            catch (Exception e)
            {
                CajaDialogo.Error($@"¡No se pudo consultar el numero de marcas configuradas para el dia sabado!", e);
            }
            return resultado;
        }

        /// <summary>
        /// Determina, segun el numero de marcas del empleado, si anda almorzando 
        /// </summary>
        private bool DevuelveCantidadMarcasEmpleado(string pCodigoEmpleado, DateTime pFecha)
        {
            // Returns true while the worker counts as being at lunch, judged by the parity of the
            // recorded clock marks. As side effects it sets YaFinalizoAlmuerzo and, when true,
            // rewrites the return-time label. If the marks query fails it returns false and leaves
            // YaFinalizoAlmuerzo at its previous value.
            bool devuleve = false;
            int numeroMarcasEmpleado = 0;
            // On Saturdays the employee's configured mark count is checked first; with two or
            // fewer configured marks the lunch logic is skipped.
            if (pFecha.DayOfWeek == DayOfWeek.Saturday)
            {
                int totalMarcasConfiguradas = CantidadMarcasConfiguradasDiaSabado(pCodigoEmpleado);


                try
                {
                    PgSqlCommand pCmd = new PgSqlCommand(@"select * from administracion_ruteros.ft_devuelve_numero_de_marcas_rutero (:p_fecha, :p_codigo_empleado);", psConnection);
                    pCmd.Parameters.Add("p_fecha", PgSqlType.Date).Value = pFecha;
                    pCmd.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = pCodigoEmpleado;

                    numeroMarcasEmpleado = Convert.ToInt32(pCmd.ExecuteScalar());

                    // With 4 configured and 2 recorded marks, lunch is not finished and the method
                    // returns true. With 3 recorded, lunch is finished and it returns false. With
                    // 4 recorded, lunch is finished and, since 4 is even, it still returns true,
                    // because this branch has no special case for exactly 4.
                    if (totalMarcasConfiguradas > 2)
                    {
                        if (numeroMarcasEmpleado > 2)
                            YaFinalizoAlmuerzo = true;
                        else
                            YaFinalizoAlmuerzo = false;

                        if ((numeroMarcasEmpleado % 2) == 0)
                            devuleve = true;
                        else
                            devuleve = false;
                    }
                    else
                    {
                        // Two or fewer configured Saturday marks means neither at lunch nor
                        // finished, whatever the recorded count.
                        YaFinalizoAlmuerzo = false;
                        devuleve = false;
                    }
                }
                catch (Exception e)
                {
                    CajaDialogo.Error($@"¡No se pudo recuperar el numero de marcas del empleado!", e);
                }
            }
            else
            {
                try
                {
                    PgSqlCommand pCmd = new PgSqlCommand(@"select * from administracion_ruteros.ft_devuelve_numero_de_marcas_rutero (:p_fecha, :p_codigo_empleado);", psConnection);
                    pCmd.Parameters.Add("p_fecha", PgSqlType.Date).Value = pFecha;
                    pCmd.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = pCodigoEmpleado;

                    numeroMarcasEmpleado = Convert.ToInt32(pCmd.ExecuteScalar());

                    // A count of exactly 4 means lunch is over: it returns false with
                    // YaFinalizoAlmuerzo true.
                    if (numeroMarcasEmpleado == 4)
                    {
                        YaFinalizoAlmuerzo = true;
                        devuleve = false;
                    }
                    else
                    {
                        // Other counts follow the Saturday rule: more than 2 means lunch is
                        // finished, and an even count returns true. For example, 2 marks returns
                        // true with lunch not finished, and 3 returns false with lunch finished.
                        if (numeroMarcasEmpleado > 2)
                            YaFinalizoAlmuerzo = true;
                        else
                            YaFinalizoAlmuerzo = false;

                        if ((numeroMarcasEmpleado % 2) == 0)
                            devuleve = true;
                        else
                            devuleve = false;
                    }

                }
                catch (Exception e)
                {
                    CajaDialogo.Error($@"¡No se pudo recuperar el numero de marcas del empleado!", e);
                }
            }


            // The return time is queried and the label rewritten only when the worker is at lunch;
            // otherwise the label keeps its last text and visibility.
            if (devuleve)
            {
                try
                {
                    string pSql = @"select * from administracion_ruteros.ft_devuelve_tiempo_para_regresar_de_almorzar(:p_codigo_empleado, 
                                                                                                                     :p_fecha, 
                                                                                                                     :p_is_saturday);";
                    // The date and the Saturday flag for this query come from
                    // Tools.Now(psConnection), not pFecha, so they can refer to a different day
                    // from the marks count when FechaControlRutero holds another date.
                    DateTime pDateTimeDevolucion = Tools.Now(psConnection);
                    PgSqlCommand pCmd = new PgSqlCommand(pSql, psConnection);
                    pCmd.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = pCodigoEmpleado;
                    pCmd.Parameters.Add("p_fecha", PgSqlType.Date).Value = pDateTimeDevolucion;
                    bool isSaturday = false;
                    if (pDateTimeDevolucion.DayOfWeek == DayOfWeek.Saturday)
                    {
                        isSaturday = true;
                    }
                    pCmd.Parameters.Add("p_is_saturday", PgSqlType.Boolean).Value = isSaturday;

                    // The scalar must be a TimeSpan; a null or any other type throws and lands in
                    // the catch, which shows the error dialog while the method still returns true.
                    TimeSpan pResultado = (TimeSpan)pCmd.ExecuteScalar();
                    // Hours is the hour component, not total hours, and is negative only for
                    // negative spans, which skip the label update entirely. A span such as -00:30
                    // has Hours 0 and passes; its Minutes of -30 then fail the minute test, and
                    // the label ends up hidden.
                    if (pResultado.Hours>=0)
                    {
                        if (pResultado.Hours == 0 && pResultado.Minutes == 0 && pResultado.Milliseconds == 0)
                        {
                            lblHoraRegresaAlmorzar.Visible = false;
                        }
                        else if (pResultado.Hours == 11 && pResultado.Minutes == 11)
                        {
                            lblHoraRegresaAlmorzar.Text = "Tiempo Excedido\nde Almuerzo";
                        }
                        else
                        {
                            // Builds the countdown text. For example, 1 h 5 min gives "Regresa en:
                            // 1 hora y 5 minutos", 2 h 0 min gives "Regresa en: 2 horas", and 0 h
                            // 1 min gives "Regresa en: 1 minuto"; seconds are never shown.
                            if (pResultado.Hours > 0)
                            {
                                if (pResultado.Hours == 1)
                                    lblHoraRegresaAlmorzar.Text = "Regresa en: " + pResultado.Hours.ToString() + " hora";
                                else
                                    lblHoraRegresaAlmorzar.Text = "Regresa en: " + pResultado.Hours.ToString() + " horas";
                            }
                            else
                            {
                                // Clears the old text so the minutes step starts a fresh string
                                // instead of appending to the previous countdown.
                                lblHoraRegresaAlmorzar.Text = null;
                            }
                            if (pResultado.Minutes > 0)
                            {
                                if (String.IsNullOrEmpty(lblHoraRegresaAlmorzar.Text)) lblHoraRegresaAlmorzar.Text = "Regresa en: ";
                                else lblHoraRegresaAlmorzar.Text = lblHoraRegresaAlmorzar.Text + " y ";

                                if (pResultado.Minutes == 1)
                                    lblHoraRegresaAlmorzar.Text = lblHoraRegresaAlmorzar.Text + pResultado.Minutes.ToString() + " minuto";
                                else
                                    lblHoraRegresaAlmorzar.Text = lblHoraRegresaAlmorzar.Text + pResultado.Minutes.ToString() + " minutos";

                            }
                        }
                        
                        // Visibility follows whatever text the branches above left; an empty text
                        // hides the label.
                        if (!String.IsNullOrEmpty(lblHoraRegresaAlmorzar.Text))
                        {
                            lblHoraRegresaAlmorzar.Visible = true;
                        }
                        else
                        {
                            lblHoraRegresaAlmorzar.Visible = false;
                        }
                    }
                }
                catch (Exception e)
                {
                    CajaDialogo.Error($@"¡No se pudo recuperar el tiempo que falta para que el rutero regrese de almorzar!", e); 
                }
            }
            return devuleve;
        }
         

        #region Propiedades 
        /// <summary>
        /// Date used for the marks count and the Saturday rule; it stays DateTime.MinValue until
        /// FechaControlRutero is set.
        /// </summary>
        private DateTime vfecha;
        /// <summary>
        /// Last result of EstaEnHoraDeAlmuerzo, returned unchanged when the worker record cannot be
        /// loaded.
        /// </summary>
        private bool vAndaAlmorzando;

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
        /// Only toggles the lunch picture. EstaEnHoraDeAlmuerzo never touches it, so the caller
        /// decides from that property's value when to show it.
        /// </summary>
        public void HabilitarImagenAndaAlmorzando(bool Habilitar)
        {
            pict_AndaAlmorzando.Visible = Habilitar;
        }

        /// <summary>
        /// Each read loads the worker record and runs the marks queries again, so every read costs
        /// database round trips and changes YaFinalizoAlmuerzo and the return-time label.
        /// psConnection and RuteroID must be set beforehand.
        /// </summary>
        public bool EstaEnHoraDeAlmuerzo
        {
            get
            {
               
                Administracion_de_Ruteros.Clases.ResumeRutero pResumeRutero = new Administracion_de_Ruteros.Clases.ResumeRutero(psConnection);
                if (pResumeRutero.RecuperarRegistro(RuteroID))
                {
                    vAndaAlmorzando = DevuelveCantidadMarcasEmpleado(pResumeRutero.CodigoEmpleado, FechaControlRutero);
                }
                return vAndaAlmorzando;
            }
        }

        #endregion

        /// <summary>
        /// Raised by ClickNormal on single clicks only in Simple_Click mode, and by
        /// CargarEdicioTareas on double clicks in either mode. Because WinForms raises Click before
        /// DoubleClick, a double click in Simple_Click mode raises it twice.
        /// </summary>
        public event EventHandler RuteroSeleccionado;

        #region Referencias 

        #region Objetos de Acceso 
        /// <summary>
        /// Referencia a la conexión de base de datos para poder utilizar el mismo conector
        /// </summary>
        public PgSqlConnection psConnection
        {
            // Every query and ResumeRutero lookup in this card uses this connection, so it must be
            // set before RuteroID or EstaEnHoraDeAlmuerzo.
            get { return pConnection; }
            set { pConnection = value; }
        }

        /// <summary>
        /// Referencia a la sucursal en la que se encuentra 
        /// </summary>
        public string Sucursal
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
        #endregion
        #region Usuario 
        /// <summary>
        /// Referencia al Usuario Actual  que se esta ingresando y esta logoneado
        /// </summary>
        public UsersLogin UserActual
        {
            get { return puserActual; }
            set { puserActual = value; }
        } 
        #endregion
        #region Rutero 

        /// <summary>
        /// ID del Rutero que se tiene de referencia
        /// </summary>
        public int RuteroID
        {
            get { return pRuteroID; }
            set {
                // The ID is stored even without a connection; the labels are filled only if
                // psConnection is already set and the record is found, otherwise they keep their
                // earlier text.
                pRuteroID = value;

                if (psConnection != null)
                {
                    ResumeRutero pRuteroPrincipal = new ResumeRutero(psConnection);
                    if (pRuteroPrincipal.RecuperarRegistro(pRuteroID))
                    {
                        lblRuteroNombre.Text = pRuteroPrincipal.Nombre;
                        lblRuteroTelefono.Text = pRuteroPrincipal.Telefono;
                        // The GPS activity text is read once here and is not refreshed until
                        // RuteroID is assigned again.
                        lbUltimoTick_gps.Text = pRuteroPrincipal.actividad_gps();
                    }
                }
            }
        }
        /// <summary>
        /// Total de tareas Asignadas al rutero
        /// </summary>
        public int TotalTareasAsignadas {
            get { return TotalTareasAsignadasARutero; }
            set {                
                TotalTareasAsignadasARutero = value;
                // Only updates this label; the pending counter is recomputed solely by the
                // TotalTareasTeminadas setter, so set this value first.
                lblRuteroCantidadTareasAsignadas.Text = TotalTareasAsignadas.ToString() + " Asignadas";                
            }
        }
        /// <summary>
        /// Total de tareas terminadas del Rutero
        /// </summary>
        public int TotalTareasTeminadas {
            get { return vTotalTareasTerminadas; }
            set
            {
                vTotalTareasTerminadas = value;
                lblTareasTerminadas.Text = vTotalTareasTerminadas.ToString() + " Terminadas";

                //actualiza el card de tareas pendientes 
                int pendientes = TotalTareasAsignadasARutero - vTotalTareasTerminadas;
                // With no pending tasks the counter is hidden and stops blinking.
                if (pendientes >= 1)
                {
                    // Example: 5 assigned and 3 finished shows 2 here; 5 or more finished gives 0
                    // or less and takes the else branch.
                    lblTareasPendientes.Show();
                    lblTareasPendientes.Text = pendientes.ToString();
                    // Start is called on every assignment while tasks are pending; the counter
                    // keeps whichever color phase it was in.
                    timerParpadear.Start(); 
                }
                else
                {
                    lblTareasPendientes.Hide();
                    timerParpadear.Stop();
                }
            }
        }
        /// <summary>
        /// Determina si el rutero esta Disponible
        /// </summary>
        public bool Disponible {
            get { return vDisponible; }
            set {
                vDisponible = value;
                // Without attendance only the flag is stored, and the card stays pink with
                // "Inasistencia". Setting VinoATrabajar afterwards always shows green "Disponible"
                // and ignores this flag, so assign VinoATrabajar first.
                if (VinoATrabajar)
                {
                    if (vDisponible)
                    {
                        this.BackColor = Color.LightGreen;
                        lblRuteroEstado.Text = "Disponible";
                    }
                    else 
                    { 
                        this.BackColor = Color.LightYellow;
                        lblRuteroEstado.Text = "Ocupado";
                    }
                }
            }
        }
        /// <summary>
        /// Determina si el rutero ya vino a trabajar
        /// </summary>
        public bool VinoATrabajar {
            get { return vVinoATrabajar; }
            set {
                vVinoATrabajar = value;
                
                if (vVinoATrabajar)
                {
                    this.BackColor = Color.LightGreen;
                    lblRuteroEstado.Text = "Disponible";
                }
                else
                {
                    this.BackColor = Color.LightPink;
                    lblRuteroEstado.Text = "Inasistencia"; 
                }                
            }
        }

        #endregion
        #region Objetos 
        private UsersLogin puserActual;
        private PgSqlConnection pConnection;
        private Int32 pRuteroID;         
        private string sSucursal;

        /// <summary>
        /// Assigned count kept separately so the TotalTareasTeminadas setter can subtract the
        /// finished count from it.
        /// </summary>
        private int TotalTareasAsignadasARutero;
        private int vTotalTareasTerminadas;
        private bool vDisponible;
        private bool vVinoATrabajar;

        #endregion

        #endregion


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
 
        private void cDatosRapidosRutero_DoubleClick(object sender, EventArgs e)
        {
            CargarEdicioTareas(this, e);
        }

        /// <summary>
        /// Subscribers receive the card as sender from every handler.
        /// </summary>
        public void CargarEdicioTareas(object sender, EventArgs e)
        {
            RuteroSeleccionado?.Invoke(sender, e);
        }

        private void lblRuteroEstado_Click(object sender, EventArgs e)
        {
            ClickNormal(sender, e); 
        }

        private void lblRuteroCantidadTareasAsignadas_Click(object sender, EventArgs e)
        {
            ClickNormal(sender, e);
        }

        private void cDatosRapidosRutero_Load(object sender, EventArgs e)
        {

        }

        private void cDatosRapidosRutero_MouseUp(object sender, MouseEventArgs e)
        {  
        }

        private void cDatosRapidosRutero_MouseHover(object sender, EventArgs e)
        {
             
        }

        private void cDatosRapidosRutero_MouseEnter(object sender, EventArgs e)
        {
             
        }

        private void cDatosRapidosRutero_MouseDown(object sender, MouseEventArgs e)
        {  
        }

        private void cDatosRapidosRutero_MouseCaptureChanged(object sender, EventArgs e)
        {
             
        }

        private void cDatosRapidosRutero_MouseClick(object sender, MouseEventArgs e)
        {
             
        }

        private void lblRuteroNombre_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void cDatosRapidosRutero_Click(object sender, EventArgs e)
        {
            ClickNormal(sender, e); 
        }

        private void ClickNormal(object Sender, EventArgs e)
        {
            // Only Simple_Click mode raises the event here, and the card replaces the clicked
            // label or picture as sender.
            if (TipoDeSeleccion == TipoSeleccionAControl.Simple_Click)
            {
                RuteroSeleccionado?.Invoke(this, e);
            } 
        }

        private void lblRuteroNombre_Click(object sender, EventArgs e)
        {
            ClickNormal(sender, e);
        }

        private void lblRuteroTelefono_Click(object sender, EventArgs e)
        {
            ClickNormal(sender, e);
        }

        private void lblRuteroEstado_Click_1(object sender, EventArgs e)
        {
            ClickNormal(sender, e); 
        }

        private void pict_AndaAlmorzando_Click(object sender, EventArgs e)
        {
            ClickNormal(sender, e);
        }

        private void pict_AndaAlmorzando_DoubleClick(object sender, EventArgs e)
        {
            CargarEdicioTareas(this, e);
        }

        /// <summary>
        /// Backing field for YaFinalizoAlmuerzo.
        /// </summary>
        private Boolean yaSalAlm;

        private void pictureBoxYaAlmorzo_Click(object sender, EventArgs e)
        {
            ClickNormal(sender, e);
        }

        private void lblHoraRegresaAlmorzar_Click(object sender, EventArgs e)
        {
            ClickNormal(sender, e);
        }

        private void lblHoraRegresaAlmorzar_DoubleClick(object sender, EventArgs e)
        {
            CargarEdicioTareas(this, e);
        }

        private void pictureBoxYaAlmorzo_DoubleClick(object sender, EventArgs e)
        {
            CargarEdicioTareas(this, e);
        }

        public Boolean YaFinalizoAlmuerzo { get {
                return yaSalAlm;
            }
            set {
                // One chained assignment keeps the field and the pictureBoxYaAlmorzo visibility in
                // step.
                pictureBoxYaAlmorzo.Visible = yaSalAlm = value;
            } }

        private void lbUltimoTick_gps_Click(object sender, EventArgs e)
        {

        }

        private void timerParpadear_Tick(object sender, EventArgs e)
        {
            // Toggles on every 600 ms tick, so one full red-and-back blink takes 1.2 seconds; the
            // phase is read from BackColor, which the designer sets to Transparent.
            if (lblTareasPendientes.BackColor == Color.Transparent)
            {
                lblTareasPendientes.BackColor = Color.Red;
                lblTareasPendientes.ForeColor = Color.White;
            }
            else
            {
                lblTareasPendientes.BackColor = Color.Transparent;
                lblTareasPendientes.ForeColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Clicking the counter stops the blinking and leaves the counter visible.
        /// </summary>
        private void lblTareasPendientes_Click(object sender, EventArgs e)
        {
            // The timer starts again the next time TotalTareasTeminadas is set while tasks are
            // still pending.
            timerParpadear.Stop(); 
        }
    }
}
