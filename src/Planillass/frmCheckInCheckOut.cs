/*
 * A modal dialog in which a route employee identifies by fingerprint to mark an entry, exit or
 * checkpoint. On Load the hidden analyzer control gets the form's connection and branch number,
 * and the scanner starts. When a print matches, the employee's code looks up a ResumeRutero; a hit
 * stores it in Rutero and ends the dialog with OK. A failed read clears the fields and flashes the
 * title label from backgroundWorker1. The connection is either opened by the typed constructor,
 * which makes the form close it in Dispose, or borrowed from the caller and left open.
 */
#pragma warning disable 1591

namespace Planillass
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Galnelin.Core;
    using Devart.Data.PostgreSql;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;

    public class frmCheckInCheckOut : System.Windows.Forms.Form
    {
        private UltraLabel ultraLabel1;
        private UltraTextEditor txtJefe;
        private Sucursal sSucursal;
        /// <summary>
        /// Either a connection this form opened itself or the caller's own object, depending on the
        /// constructor; conexionPropia records which.
        /// </summary>
        private PgSqlConnection pscConnection;
        private ConnectionPool cpPool;
        private int tipos;
        private DateTime horas;
        private string empleadoc;
        private System.Windows.Forms.GroupBox groupBox1;
        private UltraLabel ultraLabel3;
        private UltraTextEditor txtClave;
        private UltraButton cmdCerrar;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private Huella_Digital.cAnalizadorHuellasDigitales cAnalizadorHuellasDigitales1;
        private Infragistics.Win.Misc.UltraLabel EtiquetaTitulo;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private BackgroundWorker backgroundWorker1;
        private BackgroundWorker bgWorker;
        /// <summary>
        /// Selects the cpPool branch in Dispose; every constructor shown sets it to false.
        /// </summary>
        private bool usaPool;
        /// <summary>
        /// True only when the typed constructor opened pscConnection; Dispose closes the connection
        /// only when this is set.
        /// </summary>
        private bool conexionPropia;
        private UltraPictureBox ultraPictureBox3;
        private string sCodigoPublico;
        private UltraLabel lblTipoMarca;
        private TipoCheck TipoCheckActual;

        public Vendedor Vendedor;
        /// <summary>
        /// Filled only when an identified employee has a rutero record, just before DialogResult
        /// becomes OK, so callers should read it only after an OK result.
        /// </summary>
        public Administracion_de_Ruteros.Clases.ResumeRutero Rutero;        
        private bool CerrarFormulario = false;
     

        /// <summary>
        /// Tipos de Marca en el Control de Asistencias
        /// </summary>
        public enum TipoCheck
        {
            /// <summary>
            /// Entrada, inicio de jornada
            /// </summary>
            CheckIn = 1,
            
            /// <summary>
            /// Salida, final de jornada
            /// </summary>
            CheckOut = 2,
            
            /// <summary>
            /// Checkpoint
            /// </summary>
            CheckPoint = 3
        }


#pragma warning restore 1591

        /// <summary>
        /// Inicializar una autenticación con un tipo.
        /// </summary>
        /// <param name="pConnection">Conexión a la base de datos</param>
        /// <param name="psSucursal">Sucursal</param>
        /// <param name="tipo">Tipo</param>
        public frmCheckInCheckOut(PgSqlConnection pConnection, string psSucursal, TipoCheck tipo)
        {
            // Must run before the switch below, because the switch writes to lblTipoMarca and
            // EtiquetaTitulo, which are created here.
            this.InitializeComponent();

            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // Opens a separate connection for this form. The Password is also copied so the login
            // still works when the caller's ConnectionString no longer holds it.
            this.pscConnection = new PgSqlConnection(pConnection.ConnectionString);
            this.pscConnection.Password = pConnection.Password;
            this.pscConnection.Open();
            this.usaPool = false;
            this.conexionPropia = true;

            // Loads the branch record for the code psSucursal. Its NumSucursal is handed to the
            // analyzer on Load.
            this.sSucursal = new Galnelin.Core.Sucursal(pscConnection);
            this.sSucursal.RecuperarRegistro(psSucursal);
            this.TipoCheckActual = tipo;

            switch (tipo)
            {
                // An undefined value such as (TipoCheck)5 keeps the designer defaults: the title
                // "Check In - Check Out", a LightSkyBlue background and the label "CHECK POINT".
                default:
                    break;
                case TipoCheck.CheckOut:
                    this.Text = "Marcar Salida - Rutero";
                    this.BackColor = System.Drawing.Color.MintCream;
                    this.lblTipoMarca.Text = "MARCA SALIDA";
                    break;
                case TipoCheck.CheckIn:
                    this.Text = "Marcar Entrada - Rutero";
                    this.BackColor = System.Drawing.Color.LightGreen;
                    this.lblTipoMarca.Text = "MARCA ENTRADA";
                    break;
                case TipoCheck.CheckPoint:
                    this.Text = "CHECK POINT";
                    this.BackColor = System.Drawing.Color.LightSkyBlue;
                    this.lblTipoMarca.Text = "CHECK POINT";
                    // Replaces the designer's light green lower gradient colour with white, so the
                    // checkpoint title label is plain white.
                    this.EtiquetaTitulo.Appearance.BackColor2 = Color.White;
                    break;
            }
        }

        /// <summary>
        /// Inicializar la autenticación
        /// </summary>
        /// <param name="pConnection">Conexión a la base de datos</param>
        /// <param name="psSucursal">Sucursal</param>
        public frmCheckInCheckOut(PgSqlConnection pConnection, string psSucursal)
        {
            this.InitializeComponent();

            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // Uses the caller's connection object directly. conexionPropia stays false, and
            // TipoCheckActual and the captions keep their defaults.
            this.pscConnection = pConnection;
            this.usaPool = false;

            this.sSucursal = new Galnelin.Core.Sucursal(pscConnection);
            this.sSucursal.RecuperarRegistro(psSucursal);
        }

        /// <summary>
        /// Inicializar la autenticación
        /// </summary>
        /// <param name="pConnection">Conexión a la base de datos</param>
        /// <param name="psSucursal">Sucursal</param>
        /// <param name="pUsuarioActual">Usuario actual del sistema</param>
        public frmCheckInCheckOut(PgSqlConnection pConnection, string psSucursal, string pUsuarioActual)
        {
            this.InitializeComponent();

            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // Same setup as the two-argument constructor. pUsuarioActual is not stored.
            this.pscConnection = pConnection;
            this.usaPool = false;

            this.sSucursal = new Galnelin.Core.Sucursal(pscConnection);
            this.sSucursal.RecuperarRegistro(psSucursal);
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Returns the connection to cpPool only when usaPool is set. Every constructor shown
            // sets it to false. The connection that the check-type constructor opened is closed
            // here; the caller's shared connection is left open.
            if (this.usaPool)
            {
                this.cpPool.Close(this.pscConnection);
                pscConnection = null;
            }
            else if (disposing && this.conexionPropia && this.pscConnection != null)
            {
                this.pscConnection.Close();
                // Clearing the field makes a repeated Dispose skip this close branch.
                pscConnection = null;
            }

            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCheckInCheckOut));
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtJefe = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtClave = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.EtiquetaTitulo = new Infragistics.Win.Misc.UltraLabel();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.cAnalizadorHuellasDigitales1 = new Planillass.Huella_Digital.cAnalizadorHuellasDigitales();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.lblTipoMarca = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBox3 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtJefe)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtClave)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(20, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(164, 23);
            this.ultraLabel1.TabIndex = 26;
            this.ultraLabel1.Text = "Código de Usuario:";
            // 
            // txtJefe
            // 
            this.txtJefe.Location = new System.Drawing.Point(20, 48);
            this.txtJefe.Name = "txtJefe";
            this.txtJefe.PasswordChar = '*';
            this.txtJefe.ReadOnly = true;
            this.txtJefe.Size = new System.Drawing.Size(185, 21);
            this.txtJefe.TabIndex = 25;
            this.txtJefe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtJefe_KeyDown);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.txtJefe);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.txtClave);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(218, 74);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(229, 84);
            this.groupBox1.TabIndex = 27;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(32, 61);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(40, 23);
            this.ultraLabel3.TabIndex = 28;
            this.ultraLabel3.Text = "Clave:";
            this.ultraLabel3.Visible = false;
            // 
            // txtClave
            // 
            this.txtClave.Location = new System.Drawing.Point(76, 61);
            this.txtClave.Name = "txtClave";
            this.txtClave.PasswordChar = '*';
            this.txtClave.Size = new System.Drawing.Size(108, 21);
            this.txtClave.TabIndex = 27;
            this.txtClave.Visible = false;
            this.txtClave.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtClave_KeyDown);
            // 
            // cmdCerrar
            // 
            appearance3.BackColor = System.Drawing.Color.DarkSeaGreen;
            appearance3.BorderColor = System.Drawing.Color.WhiteSmoke;
            appearance3.Image = Administracion_de_Ruteros.Properties.Resources.exit__door___close3;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.cmdCerrar.Appearance = appearance3;
            this.cmdCerrar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cmdCerrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCerrar.Location = new System.Drawing.Point(0, 162);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(453, 26);
            this.cmdCerrar.TabIndex = 28;
            this.cmdCerrar.Text = "Cerrar";
            this.cmdCerrar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdCerrar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdCerrar.MouseLeave += new System.EventHandler(this.cmdCerrar_MouseLeave);
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            this.cmdCerrar.MouseEnter += new System.EventHandler(this.cmdCerrar_MouseEnter);
            // 
            // EtiquetaTitulo
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.FontData.BoldAsString = "True";
            appearance1.FontData.SizeInPoints = 12F;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.EtiquetaTitulo.Appearance = appearance1;
            this.EtiquetaTitulo.Location = new System.Drawing.Point(115, 38);
            this.EtiquetaTitulo.Name = "EtiquetaTitulo";
            this.EtiquetaTitulo.Size = new System.Drawing.Size(332, 30);
            this.EtiquetaTitulo.TabIndex = 30;
            this.EtiquetaTitulo.Tag = "Empleado No Identificado";
            this.EtiquetaTitulo.Text = "Coloque su dedo en el Lector";
            this.EtiquetaTitulo.Click += new System.EventHandler(this.EtiquetaTitulo_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // cAnalizadorHuellasDigitales1
            // 
            this.cAnalizadorHuellasDigitales1.Conexion = null;
            this.cAnalizadorHuellasDigitales1.Location = new System.Drawing.Point(529, 4);
            this.cAnalizadorHuellasDigitales1.Name = "cAnalizadorHuellasDigitales1";
            this.cAnalizadorHuellasDigitales1.Size = new System.Drawing.Size(34, 23);
            this.cAnalizadorHuellasDigitales1.Sucursal = null;
            this.cAnalizadorHuellasDigitales1.TabIndex = 29;
            this.cAnalizadorHuellasDigitales1.Visible = false;
            this.cAnalizadorHuellasDigitales1.OnNoSePudoIdentificarEmpleado += new System.EventHandler(this.cAnalizadorHuellasDigitales1_OnNoSePudoIdentificarEmpleado);
            this.cAnalizadorHuellasDigitales1.OnEmpleadoIdentificado += new System.EventHandler(this.cAnalizadorHuellasDigitales1_OnEmpleadoIdentificado);
            // 
            // bgWorker
            // 
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            // 
            // lblTipoMarca
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.FontData.BoldAsString = "True";
            appearance2.FontData.SizeInPoints = 12F;
            appearance2.ForeColor = System.Drawing.Color.Black;
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.lblTipoMarca.Appearance = appearance2;
            this.lblTipoMarca.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoMarca.Location = new System.Drawing.Point(116, 4);
            this.lblTipoMarca.Name = "lblTipoMarca";
            this.lblTipoMarca.Size = new System.Drawing.Size(332, 30);
            this.lblTipoMarca.TabIndex = 33;
            this.lblTipoMarca.Tag = "Empleado No Identificado";
            this.lblTipoMarca.Text = "CHECK POINT";
            this.lblTipoMarca.Click += new System.EventHandler(this.lblTipoMarca_Click);
            // 
            // ultraPictureBox3
            // 
            this.ultraPictureBox3.BackColor = System.Drawing.Color.White;
            this.ultraPictureBox3.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraPictureBox3.Image = ((object)(resources.GetObject("ultraPictureBox3.Image")));
            this.ultraPictureBox3.Location = new System.Drawing.Point(3, 2);
            this.ultraPictureBox3.Name = "ultraPictureBox3";
            this.ultraPictureBox3.Size = new System.Drawing.Size(109, 156);
            this.ultraPictureBox3.TabIndex = 32;
            this.ultraPictureBox3.Click += new System.EventHandler(this.ultraPictureBox3_Click);
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BackColor = System.Drawing.Color.White;
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(115, 74);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(97, 84);
            this.ultraPictureBox1.TabIndex = 31;
            // 
            // frmCheckInCheckOut
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(453, 188);
            this.ControlBox = false;
            this.Controls.Add(this.lblTipoMarca);
            this.Controls.Add(this.ultraPictureBox3);
            this.Controls.Add(this.ultraPictureBox1);
            this.Controls.Add(this.EtiquetaTitulo);
            this.Controls.Add(this.cAnalizadorHuellasDigitales1);
            this.Controls.Add(this.cmdCerrar);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCheckInCheckOut";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Check In - Check Out";
            this.Load += new System.EventHandler(this.frmCheckInCheckOut_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCheckInCheckOut_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.txtJefe)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtClave)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void txtClave_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        break;
                    }
            }
        }

        private void txtJefe_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Return moves focus from the read-only code box to the key box.
                case Keys.Return:
                    {
                        this.txtClave.Focus();
                        break;
                    }
                // Abort ends a modal dialog without setting Rutero, so callers can tell a
                // cancelled mark from an identified one.
                case Keys.Escape:
                    this.EtiquetaTitulo.Text = "Cerrando...Por favor espere";
                    this.DialogResult = DialogResult.Abort;
                    break;
            }
        }

        /// <summary>
        /// Close on a modal form yields DialogResult.Cancel and raises FormClosing, which releases
        /// the fingerprint reader.
        /// </summary>
        private void cmdCerrar_Click(object sender, System.EventArgs e)
        {
            this.EtiquetaTitulo.Text = "Cerrando...Por favor espere";
            this.Close();
        }

        /// <summary>
        /// Hover styling: a highlight border and a vertical gradient from InactiveCaptionText down
        /// to white.
        /// </summary>
        private void cmdCerrar_MouseEnter(object sender, EventArgs e)
        {
            ((UltraButton)sender).Appearance.BorderColor = System.Drawing.Color.FromKnownColor(KnownColor.Highlight);
            ((UltraButton)sender).Appearance.BackColor = System.Drawing.Color.FromKnownColor(KnownColor.InactiveCaptionText);            
            ((UltraButton)sender).Appearance.BackColor2 = System.Drawing.Color.White;
            ((UltraButton)sender).Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
        }

        /// <summary>
        /// Turning the gradient off hides the white BackColor2 that MouseEnter left set.
        /// </summary>
        private void cmdCerrar_MouseLeave(object sender, EventArgs e)
        {
            ((UltraButton)sender).Appearance.BorderColor = System.Drawing.Color.FromKnownColor(KnownColor.Control);
            ((UltraButton)sender).Appearance.BackColor = System.Drawing.Color.FromKnownColor(KnownColor.Control);
            ((UltraButton)sender).Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
        }

        /// <summary>
        /// The designer leaves Conexion and Sucursal null, so both are assigned before the scanner
        /// is initialized. Any identification queries then run on pscConnection for this branch.
        /// </summary>
        private void frmCheckInCheckOut_Load(object sender, System.EventArgs e)
        {
            this.cAnalizadorHuellasDigitales1.Conexion = this.pscConnection;
            this.cAnalizadorHuellasDigitales1.Sucursal = this.sSucursal.NumSucursal;
            this.cAnalizadorHuellasDigitales1.SoloRuteros = true;
            this.cAnalizadorHuellasDigitales1.InicializarEscanerHuellaDigital();         
        }

        private void EtiquetaTitulo_Click(object sender, System.EventArgs e)
        {

        }
         
        private void cAnalizadorHuellasDigitales1_OnEmpleadoIdentificado(object sender, System.EventArgs e)
        {
            // Identification events are acted on only while txtJefe is enabled.
            if (this.txtJefe.Enabled)
            {
                this.EtiquetaTitulo.Text = "Identificado: " + this.cAnalizadorHuellasDigitales1.HuellaIngresada.MiEmpleado.Primernombre + " " + this.cAnalizadorHuellasDigitales1.HuellaIngresada.MiEmpleado.Primerapellido;
                // The trimmed employee code also serves as the lookup key for the rutero record
                // below.
                this.txtJefe.Value = this.cAnalizadorHuellasDigitales1.HuellaIngresada.MiEmpleado.Codigoempleado.Trim();
                this.txtClave.Value = this.cAnalizadorHuellasDigitales1.HuellaIngresada.MiEmpleado.Clave.Trim();

                Administracion_de_Ruteros.Clases.ResumeRutero rutero = new Administracion_de_Ruteros.Clases.ResumeRutero(this.pscConnection);
                // RecuperarRegistro returns whether a rutero record exists for that code. Only a
                // match completes the dialog.
                if (rutero.RecuperarRegistro(this.txtJefe.Value.ToString().Trim()))
                {
                    //Setear la varibale global
                    this.Rutero = rutero;
                    // Rutero is assigned first because setting DialogResult on a modal form closes
                    // it, and the caller reads Rutero afterwards.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // The form stays open with this message, and DialogResult is not set.
                    this.EtiquetaTitulo.Text = "Este empleado no tiene un perfil de rutero asociado.";
                }
            }
        }

        private void cAnalizadorHuellasDigitales1_OnNoSePudoIdentificarEmpleado(object sender, System.EventArgs e)
        {
            // The same enabled check as the success handler applies here.
            if (this.txtJefe.Enabled)
            {
                //Limpiar datos de cualquier otro usuario previamente identificado.
                this.txtJefe.Text = "";
                this.txtClave.Text = "";
                this.txtJefe.Focus();

                //BackgroundWorker1 hará parpadear la etiqueta que indica que se pudo leer la huella pero no se reconoce
                if (!backgroundWorker1.IsBusy)
                    backgroundWorker1.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Flashes the title label: four passes (i = 0 to 3), each showing the Tag text with a red
        /// and then a light yellow lower colour for 300 ms apiece. That is about 2.4 seconds in
        /// all, after which the saved text comes back.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            string texto;
            // Saved before the loop so the text shown before the flash can be restored at the end.
            // BackColor2 is not restored and ends light yellow.
            texto = this.EtiquetaTitulo.Text;
            for (int i = 0; i <= 3; i++)
            {
                try
                {
                    this.EtiquetaTitulo.Text = this.EtiquetaTitulo.Tag.ToString();
                    this.EtiquetaTitulo.Appearance.BackColor2 = System.Drawing.Color.Red;
                    System.Threading.Thread.Sleep(300);
                    this.EtiquetaTitulo.Appearance.BackColor2 = System.Drawing.Color.LightYellow;
                    System.Threading.Thread.Sleep(300);
                }
                catch { }
            }
            this.EtiquetaTitulo.Text = texto;
        }


        /// <summary>
        /// Runs on every closing path (the Cerrar button, Abort and OK) and releases the analyzer
        /// control and its reader.
        /// </summary>
        private void frmCheckInCheckOut_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (this.cAnalizadorHuellasDigitales1 != null)
            {
                this.cAnalizadorHuellasDigitales1.Dispose();
                this.cAnalizadorHuellasDigitales1.FinalizarLector();
            }
        }

        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Close();
        }

        private void ultraPictureBox3_Click(object sender, EventArgs e)
        {
            
        }

        private void lblTipoMarca_Click(object sender, EventArgs e)
        {

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }
    }
}
