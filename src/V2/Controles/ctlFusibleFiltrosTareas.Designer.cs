namespace Administracion_de_Ruteros.V2.Controles
{
    partial class ctlFusibleFiltrosTareas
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
            this.tmrParpadeo = new System.Windows.Forms.Timer(this.components);
            this.lblValor = new System.Windows.Forms.Label();
            this.lblNombreFusible = new DevExpress.XtraEditors.LabelControl();
            this.pic_circulo = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_circulo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tmrParpadeo
            // 
            this.tmrParpadeo.Enabled = true;
            this.tmrParpadeo.Interval = 1000;
            this.tmrParpadeo.Tick += new System.EventHandler(this.tmrParpadeo_Tick);
            // 
            // lblValor
            // 
            this.lblValor.BackColor = System.Drawing.Color.Transparent;
            this.lblValor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblValor.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor.Location = new System.Drawing.Point(14, 8);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(22, 22);
            this.lblValor.TabIndex = 7;
            this.lblValor.Text = "0";
            this.lblValor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblValor.Click += new System.EventHandler(this.lblValor_Click_1);
            // 
            // lblNombreFusible
            // 
            this.lblNombreFusible.Appearance.BackColor = System.Drawing.Color.White;
            this.lblNombreFusible.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreFusible.Appearance.Options.UseBackColor = true;
            this.lblNombreFusible.Appearance.Options.UseFont = true;
            this.lblNombreFusible.Appearance.Options.UseTextOptions = true;
            this.lblNombreFusible.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblNombreFusible.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblNombreFusible.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblNombreFusible.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNombreFusible.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblNombreFusible.Location = new System.Drawing.Point(54, 0);
            this.lblNombreFusible.Name = "lblNombreFusible";
            this.lblNombreFusible.Size = new System.Drawing.Size(85, 41);
            this.lblNombreFusible.TabIndex = 5;
            this.lblNombreFusible.Text = "TIPO DE FILTRO";
            this.lblNombreFusible.Click += new System.EventHandler(this.lblNombreFusible_Click);
            // 
            // pic_circulo
            // 
            this.pic_circulo.Cursor = System.Windows.Forms.Cursors.Default;
            this.pic_circulo.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_circulo.EditValue = global::Administracion_de_Ruteros.Properties.Resources.fusible_blanco;
            this.pic_circulo.Location = new System.Drawing.Point(0, 0);
            this.pic_circulo.Name = "pic_circulo";
            this.pic_circulo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.pic_circulo.Properties.Appearance.Options.UseBackColor = true;
            this.pic_circulo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic_circulo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pic_circulo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pic_circulo.Size = new System.Drawing.Size(48, 41);
            this.pic_circulo.TabIndex = 6;
            this.pic_circulo.Click += new System.EventHandler(this.pic_circulo_Click);
            // 
            // ctlFusibleFiltrosTareas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.lblNombreFusible);
            this.Controls.Add(this.pic_circulo);
            this.Name = "ctlFusibleFiltrosTareas";
            this.Size = new System.Drawing.Size(139, 41);
            ((System.ComponentModel.ISupportInitialize)(this.pic_circulo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer tmrParpadeo;
        private System.Windows.Forms.Label lblValor;
        private DevExpress.XtraEditors.LabelControl lblNombreFusible;
        private DevExpress.XtraEditors.PictureEdit pic_circulo;
    }
}
