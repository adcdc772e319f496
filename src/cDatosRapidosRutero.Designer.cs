namespace Administracion_de_Ruteros
{
    partial class cDatosRapidosRutero
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblRuteroNombre = new System.Windows.Forms.Label();
            this.lblRuteroEstado = new System.Windows.Forms.Label();
            this.lblRuteroCantidadTareasAsignadas = new System.Windows.Forms.Label();
            this.lblRuteroTelefono = new System.Windows.Forms.Label();
            this.lblTareasTerminadas = new System.Windows.Forms.Label();
            this.lblHoraRegresaAlmorzar = new System.Windows.Forms.Label();
            this.lbUltimoTick_gps = new System.Windows.Forms.Label();
            this.lblTareasPendientes = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.timerParpadear = new System.Windows.Forms.Timer(this.components);
            this.pictureBoxYaAlmorzo = new System.Windows.Forms.PictureBox();
            this.pict_AndaAlmorzando = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxYaAlmorzo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pict_AndaAlmorzando)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRuteroNombre
            // 
            this.lblRuteroNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRuteroNombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRuteroNombre.Location = new System.Drawing.Point(0, 0);
            this.lblRuteroNombre.Name = "lblRuteroNombre";
            this.lblRuteroNombre.Size = new System.Drawing.Size(274, 35);
            this.lblRuteroNombre.TabIndex = 0;
            this.lblRuteroNombre.Text = "nombre rutero";
            this.lblRuteroNombre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRuteroNombre.Click += new System.EventHandler(this.lblRuteroNombre_Click);
            this.lblRuteroNombre.DoubleClick += new System.EventHandler(this.lblRuteroNombre_DoubleClick);
            this.lblRuteroNombre.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblRuteroNombre_MouseUp);
            // 
            // lblRuteroEstado
            // 
            this.lblRuteroEstado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRuteroEstado.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRuteroEstado.Location = new System.Drawing.Point(-3, 180);
            this.lblRuteroEstado.Name = "lblRuteroEstado";
            this.lblRuteroEstado.Size = new System.Drawing.Size(274, 16);
            this.lblRuteroEstado.TabIndex = 1;
            this.lblRuteroEstado.Text = "estado";
            this.lblRuteroEstado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRuteroEstado.Click += new System.EventHandler(this.lblRuteroEstado_Click_1);
            this.lblRuteroEstado.DoubleClick += new System.EventHandler(this.lblRuteroEstado_DoubleClick);
            // 
            // lblRuteroCantidadTareasAsignadas
            // 
            this.lblRuteroCantidadTareasAsignadas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRuteroCantidadTareasAsignadas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRuteroCantidadTareasAsignadas.Location = new System.Drawing.Point(-3, 200);
            this.lblRuteroCantidadTareasAsignadas.Name = "lblRuteroCantidadTareasAsignadas";
            this.lblRuteroCantidadTareasAsignadas.Size = new System.Drawing.Size(274, 18);
            this.lblRuteroCantidadTareasAsignadas.TabIndex = 2;
            this.lblRuteroCantidadTareasAsignadas.Text = "estado";
            this.lblRuteroCantidadTareasAsignadas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRuteroCantidadTareasAsignadas.Click += new System.EventHandler(this.lblRuteroEstado_Click_1);
            this.lblRuteroCantidadTareasAsignadas.DoubleClick += new System.EventHandler(this.lblRuteroCantidadTareasAsignadas_DoubleClick);
            // 
            // lblRuteroTelefono
            // 
            this.lblRuteroTelefono.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRuteroTelefono.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRuteroTelefono.Location = new System.Drawing.Point(-3, 35);
            this.lblRuteroTelefono.Name = "lblRuteroTelefono";
            this.lblRuteroTelefono.Size = new System.Drawing.Size(274, 17);
            this.lblRuteroTelefono.TabIndex = 3;
            this.lblRuteroTelefono.Text = "estado";
            this.lblRuteroTelefono.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRuteroTelefono.Click += new System.EventHandler(this.lblRuteroTelefono_Click);
            this.lblRuteroTelefono.DoubleClick += new System.EventHandler(this.lblRuteroTelefono_DoubleClick);
            // 
            // lblTareasTerminadas
            // 
            this.lblTareasTerminadas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTareasTerminadas.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTareasTerminadas.Location = new System.Drawing.Point(-3, 222);
            this.lblTareasTerminadas.Name = "lblTareasTerminadas";
            this.lblTareasTerminadas.Size = new System.Drawing.Size(274, 18);
            this.lblTareasTerminadas.TabIndex = 4;
            this.lblTareasTerminadas.Text = "estado";
            this.lblTareasTerminadas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTareasTerminadas.Click += new System.EventHandler(this.lblRuteroEstado_Click_1);
            // 
            // lblHoraRegresaAlmorzar
            // 
            this.lblHoraRegresaAlmorzar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHoraRegresaAlmorzar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHoraRegresaAlmorzar.Location = new System.Drawing.Point(-2, 114);
            this.lblHoraRegresaAlmorzar.Name = "lblHoraRegresaAlmorzar";
            this.lblHoraRegresaAlmorzar.Size = new System.Drawing.Size(274, 34);
            this.lblHoraRegresaAlmorzar.TabIndex = 7;
            this.lblHoraRegresaAlmorzar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHoraRegresaAlmorzar.Visible = false;
            this.lblHoraRegresaAlmorzar.Click += new System.EventHandler(this.lblHoraRegresaAlmorzar_Click);
            this.lblHoraRegresaAlmorzar.DoubleClick += new System.EventHandler(this.lblHoraRegresaAlmorzar_DoubleClick);
            // 
            // lbUltimoTick_gps
            // 
            this.lbUltimoTick_gps.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbUltimoTick_gps.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUltimoTick_gps.Location = new System.Drawing.Point(0, 154);
            this.lbUltimoTick_gps.Name = "lbUltimoTick_gps";
            this.lbUltimoTick_gps.Size = new System.Drawing.Size(274, 16);
            this.lbUltimoTick_gps.TabIndex = 8;
            this.lbUltimoTick_gps.Text = "estado";
            this.lbUltimoTick_gps.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbUltimoTick_gps.Click += new System.EventHandler(this.lbUltimoTick_gps_Click);
            // 
            // lblTareasPendientes
            // 
            this.lblTareasPendientes.BackColor = System.Drawing.Color.Transparent;
            this.lblTareasPendientes.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTareasPendientes.ForeColor = System.Drawing.Color.DarkRed;
            this.lblTareasPendientes.Location = new System.Drawing.Point(6, 102);
            this.lblTareasPendientes.Name = "lblTareasPendientes";
            this.lblTareasPendientes.Size = new System.Drawing.Size(26, 44);
            this.lblTareasPendientes.TabIndex = 9;
            this.lblTareasPendientes.Text = "4";
            this.lblTareasPendientes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTareasPendientes.Visible = false;
            this.lblTareasPendientes.Click += new System.EventHandler(this.lblTareasPendientes_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblRuteroNombre);
            this.panel1.Controls.Add(this.lblRuteroTelefono);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(271, 52);
            this.panel1.TabIndex = 12;
            // 
            // timerParpadear
            // 
            this.timerParpadear.Interval = 600;
            this.timerParpadear.Tick += new System.EventHandler(this.timerParpadear_Tick);
            // 
            // pictureBoxYaAlmorzo
            // 
            this.pictureBoxYaAlmorzo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxYaAlmorzo.Image = global::Administracion_de_Ruteros.Properties.Resources.Rest_Person_Coffee_Break_Male_Dark_icon32px;
            this.pictureBoxYaAlmorzo.Location = new System.Drawing.Point(233, 82);
            this.pictureBoxYaAlmorzo.Name = "pictureBoxYaAlmorzo";
            this.pictureBoxYaAlmorzo.Size = new System.Drawing.Size(38, 34);
            this.pictureBoxYaAlmorzo.TabIndex = 6;
            this.pictureBoxYaAlmorzo.TabStop = false;
            this.pictureBoxYaAlmorzo.Visible = false;
            this.pictureBoxYaAlmorzo.Click += new System.EventHandler(this.pictureBoxYaAlmorzo_Click);
            this.pictureBoxYaAlmorzo.DoubleClick += new System.EventHandler(this.pictureBoxYaAlmorzo_DoubleClick);
            // 
            // pict_AndaAlmorzando
            // 
            this.pict_AndaAlmorzando.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pict_AndaAlmorzando.Image = global::Administracion_de_Ruteros.Properties.Resources.Steak_icon;
            this.pict_AndaAlmorzando.Location = new System.Drawing.Point(3, 51);
            this.pict_AndaAlmorzando.Name = "pict_AndaAlmorzando";
            this.pict_AndaAlmorzando.Size = new System.Drawing.Size(265, 65);
            this.pict_AndaAlmorzando.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pict_AndaAlmorzando.TabIndex = 5;
            this.pict_AndaAlmorzando.TabStop = false;
            this.pict_AndaAlmorzando.Visible = false;
            this.pict_AndaAlmorzando.Click += new System.EventHandler(this.pict_AndaAlmorzando_Click);
            this.pict_AndaAlmorzando.DoubleClick += new System.EventHandler(this.pict_AndaAlmorzando_DoubleClick);
            // 
            // cDatosRapidosRutero
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.OldLace;
            this.Controls.Add(this.lblTareasPendientes);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lbUltimoTick_gps);
            this.Controls.Add(this.pictureBoxYaAlmorzo);
            this.Controls.Add(this.lblHoraRegresaAlmorzar);
            this.Controls.Add(this.pict_AndaAlmorzando);
            this.Controls.Add(this.lblRuteroEstado);
            this.Controls.Add(this.lblRuteroCantidadTareasAsignadas);
            this.Controls.Add(this.lblTareasTerminadas);
            this.Name = "cDatosRapidosRutero";
            this.Size = new System.Drawing.Size(271, 242);
            this.Load += new System.EventHandler(this.cDatosRapidosRutero_Load);
            this.Click += new System.EventHandler(this.cDatosRapidosRutero_Click);
            this.DoubleClick += new System.EventHandler(this.cDatosRapidosRutero_DoubleClick);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cDatosRapidosRutero_MouseClick);
            this.MouseCaptureChanged += new System.EventHandler(this.cDatosRapidosRutero_MouseCaptureChanged);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cDatosRapidosRutero_MouseDown);
            this.MouseEnter += new System.EventHandler(this.cDatosRapidosRutero_MouseEnter);
            this.MouseHover += new System.EventHandler(this.cDatosRapidosRutero_MouseHover);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cDatosRapidosRutero_MouseUp);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxYaAlmorzo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pict_AndaAlmorzando)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblRuteroNombre;
        private System.Windows.Forms.Label lblRuteroEstado;
        private System.Windows.Forms.Label lblRuteroCantidadTareasAsignadas;
        private System.Windows.Forms.Label lblRuteroTelefono;
        private System.Windows.Forms.Label lblTareasTerminadas;
        private System.Windows.Forms.PictureBox pict_AndaAlmorzando;
        private System.Windows.Forms.PictureBox pictureBoxYaAlmorzo;
        private System.Windows.Forms.Label lblHoraRegresaAlmorzar;
        private System.Windows.Forms.Label lbUltimoTick_gps;
        private System.Windows.Forms.Label lblTareasPendientes;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timerParpadear;
    }
}
