namespace Administracion_de_Ruteros
{
    partial class ctlRutero
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblRuteroNombre = new System.Windows.Forms.Label();
            this.lblRuteroTelefono = new System.Windows.Forms.Label();
            this.lblHoraRegresaAlmorzar = new System.Windows.Forms.Label();
            this.lbUltimoTick_gps = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlCheck = new System.Windows.Forms.Panel();
            this.chkSeleccionar = new DevExpress.XtraEditors.CheckEdit();
            this.imgEstadoUser = new System.Windows.Forms.PictureBox();
            this.imgGps = new System.Windows.Forms.PictureBox();
            this.pictureBoxYaAlmorzo = new System.Windows.Forms.PictureBox();
            this.pict_AndaAlmorzando = new System.Windows.Forms.PictureBox();
            this.lblProgresoEntrega = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.pnlCheck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSeleccionar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgEstadoUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgGps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxYaAlmorzo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pict_AndaAlmorzando)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRuteroNombre
            // 
            this.lblRuteroNombre.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRuteroNombre.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRuteroNombre.Location = new System.Drawing.Point(29, 4);
            this.lblRuteroNombre.Name = "lblRuteroNombre";
            this.lblRuteroNombre.Size = new System.Drawing.Size(112, 35);
            this.lblRuteroNombre.TabIndex = 0;
            this.lblRuteroNombre.Text = "nombre rutero";
            this.lblRuteroNombre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRuteroNombre.Click += new System.EventHandler(this.ClickGeneral);
            this.lblRuteroNombre.DoubleClick += new System.EventHandler(this.lblRuteroNombre_DoubleClick);
            // 
            // lblRuteroTelefono
            // 
            this.lblRuteroTelefono.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRuteroTelefono.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRuteroTelefono.Location = new System.Drawing.Point(3, 39);
            this.lblRuteroTelefono.Name = "lblRuteroTelefono";
            this.lblRuteroTelefono.Size = new System.Drawing.Size(138, 29);
            this.lblRuteroTelefono.TabIndex = 3;
            this.lblRuteroTelefono.Text = "estado";
            this.lblRuteroTelefono.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRuteroTelefono.Click += new System.EventHandler(this.ClickGeneral);
            this.lblRuteroTelefono.DoubleClick += new System.EventHandler(this.lblRuteroTelefono_DoubleClick);
            // 
            // lblHoraRegresaAlmorzar
            // 
            this.lblHoraRegresaAlmorzar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHoraRegresaAlmorzar.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHoraRegresaAlmorzar.Location = new System.Drawing.Point(3, 127);
            this.lblHoraRegresaAlmorzar.Name = "lblHoraRegresaAlmorzar";
            this.lblHoraRegresaAlmorzar.Size = new System.Drawing.Size(164, 54);
            this.lblHoraRegresaAlmorzar.TabIndex = 7;
            this.lblHoraRegresaAlmorzar.Text = "REGRESA EN";
            this.lblHoraRegresaAlmorzar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHoraRegresaAlmorzar.Visible = false;
            this.lblHoraRegresaAlmorzar.Click += new System.EventHandler(this.ClickGeneral);
            this.lblHoraRegresaAlmorzar.DoubleClick += new System.EventHandler(this.lblHoraRegresaAlmorzar_DoubleClick);
            // 
            // lbUltimoTick_gps
            // 
            this.lbUltimoTick_gps.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbUltimoTick_gps.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUltimoTick_gps.Location = new System.Drawing.Point(29, 182);
            this.lbUltimoTick_gps.Name = "lbUltimoTick_gps";
            this.lbUltimoTick_gps.Size = new System.Drawing.Size(79, 26);
            this.lbUltimoTick_gps.TabIndex = 8;
            this.lbUltimoTick_gps.Text = "12:36 PM";
            this.lbUltimoTick_gps.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbUltimoTick_gps.Click += new System.EventHandler(this.ClickGeneral);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnlCheck);
            this.panel1.Controls.Add(this.lblRuteroNombre);
            this.panel1.Controls.Add(this.lblRuteroTelefono);
            this.panel1.Controls.Add(this.imgEstadoUser);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(167, 69);
            this.panel1.TabIndex = 12;
            this.panel1.Click += new System.EventHandler(this.ClickGeneral);
            // 
            // pnlCheck
            // 
            this.pnlCheck.Controls.Add(this.chkSeleccionar);
            this.pnlCheck.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlCheck.Location = new System.Drawing.Point(147, 0);
            this.pnlCheck.Name = "pnlCheck";
            this.pnlCheck.Size = new System.Drawing.Size(20, 69);
            this.pnlCheck.TabIndex = 14;
            this.pnlCheck.Visible = false;
            // 
            // chkSeleccionar
            // 
            this.chkSeleccionar.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkSeleccionar.Location = new System.Drawing.Point(0, 0);
            this.chkSeleccionar.Name = "chkSeleccionar";
            this.chkSeleccionar.Properties.Appearance.Options.UseTextOptions = true;
            this.chkSeleccionar.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.chkSeleccionar.Properties.Caption = "";
            this.chkSeleccionar.Size = new System.Drawing.Size(20, 19);
            this.chkSeleccionar.TabIndex = 14;
            this.chkSeleccionar.Click += new System.EventHandler(this.ClickGeneral);
            // 
            // imgEstadoUser
            // 
            this.imgEstadoUser.Image = global::Administracion_de_Ruteros.Properties.Resources.man_green;
            this.imgEstadoUser.Location = new System.Drawing.Point(3, 4);
            this.imgEstadoUser.Name = "imgEstadoUser";
            this.imgEstadoUser.Size = new System.Drawing.Size(20, 24);
            this.imgEstadoUser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgEstadoUser.TabIndex = 13;
            this.imgEstadoUser.TabStop = false;
            this.imgEstadoUser.Click += new System.EventHandler(this.ClickGeneral);
            // 
            // imgGps
            // 
            this.imgGps.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.imgGps.Image = global::Administracion_de_Ruteros.Properties.Resources.gps_activado;
            this.imgGps.Location = new System.Drawing.Point(3, 184);
            this.imgGps.Name = "imgGps";
            this.imgGps.Size = new System.Drawing.Size(20, 23);
            this.imgGps.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgGps.TabIndex = 13;
            this.imgGps.TabStop = false;
            this.imgGps.Click += new System.EventHandler(this.ClicVerMisionEnMapa);
            // 
            // pictureBoxYaAlmorzo
            // 
            this.pictureBoxYaAlmorzo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxYaAlmorzo.Image = global::Administracion_de_Ruteros.Properties.Resources.Rest_Person_Coffee_Break_Male_Dark_icon32px;
            this.pictureBoxYaAlmorzo.Location = new System.Drawing.Point(129, 82);
            this.pictureBoxYaAlmorzo.Name = "pictureBoxYaAlmorzo";
            this.pictureBoxYaAlmorzo.Size = new System.Drawing.Size(38, 34);
            this.pictureBoxYaAlmorzo.TabIndex = 6;
            this.pictureBoxYaAlmorzo.TabStop = false;
            this.pictureBoxYaAlmorzo.Visible = false;
            this.pictureBoxYaAlmorzo.Click += new System.EventHandler(this.ClickGeneral);
            this.pictureBoxYaAlmorzo.DoubleClick += new System.EventHandler(this.pictureBoxYaAlmorzo_DoubleClick);
            // 
            // pict_AndaAlmorzando
            // 
            this.pict_AndaAlmorzando.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pict_AndaAlmorzando.Image = global::Administracion_de_Ruteros.Properties.Resources.almorzando_64;
            this.pict_AndaAlmorzando.Location = new System.Drawing.Point(65, 70);
            this.pict_AndaAlmorzando.Name = "pict_AndaAlmorzando";
            this.pict_AndaAlmorzando.Size = new System.Drawing.Size(36, 31);
            this.pict_AndaAlmorzando.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pict_AndaAlmorzando.TabIndex = 15;
            this.pict_AndaAlmorzando.TabStop = false;
            this.pict_AndaAlmorzando.Visible = false;
            // 
            // lblProgresoEntrega
            // 
            this.lblProgresoEntrega.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProgresoEntrega.BackColor = System.Drawing.Color.Transparent;
            this.lblProgresoEntrega.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgresoEntrega.Location = new System.Drawing.Point(3, 101);
            this.lblProgresoEntrega.Name = "lblProgresoEntrega";
            this.lblProgresoEntrega.Size = new System.Drawing.Size(164, 26);
            this.lblProgresoEntrega.TabIndex = 17;
            this.lblProgresoEntrega.Text = "0/2";
            this.lblProgresoEntrega.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblProgresoEntrega.Visible = false;
            this.lblProgresoEntrega.Click += new System.EventHandler(this.ClickGeneral);
            // 
            // ctlRutero
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lbUltimoTick_gps);
            this.Controls.Add(this.imgGps);
            this.Controls.Add(this.lblProgresoEntrega);
            this.Controls.Add(this.pict_AndaAlmorzando);
            this.Controls.Add(this.lblHoraRegresaAlmorzar);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBoxYaAlmorzo);
            this.Name = "ctlRutero";
            this.Size = new System.Drawing.Size(167, 218);
            this.Click += new System.EventHandler(this.ClickGeneral);
            this.DoubleClick += new System.EventHandler(this.ctlRutero_DoubleClick);
            this.panel1.ResumeLayout(false);
            this.pnlCheck.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSeleccionar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgEstadoUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgGps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxYaAlmorzo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pict_AndaAlmorzando)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        public DevExpress.XtraEditors.CheckEdit chkSeleccionar;
        public System.Windows.Forms.Panel pnlCheck;
        public System.Windows.Forms.Label lblRuteroNombre;
        public System.Windows.Forms.Label lblRuteroTelefono;
        public System.Windows.Forms.PictureBox pictureBoxYaAlmorzo;
        public System.Windows.Forms.Label lblHoraRegresaAlmorzar;
        public System.Windows.Forms.Label lbUltimoTick_gps;
        public System.Windows.Forms.PictureBox imgEstadoUser;
        public System.Windows.Forms.PictureBox imgGps;
        private System.Windows.Forms.PictureBox pict_AndaAlmorzando;
        public System.Windows.Forms.Label lblProgresoEntrega;
    }
}
