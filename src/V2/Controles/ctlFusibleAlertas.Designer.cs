namespace Administracion_de_Ruteros.V2.Controles
{
    partial class ctlFusibleAlertas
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
            this.pic_circulo = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_circulo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tmrParpadeo
            // 
            this.tmrParpadeo.Enabled = true;
            this.tmrParpadeo.Interval = 500;
            this.tmrParpadeo.Tick += new System.EventHandler(this.tmrParpadeo_Tick);
            // 
            // lblValor
            // 
            this.lblValor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblValor.BackColor = System.Drawing.Color.Transparent;
            this.lblValor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblValor.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor.Location = new System.Drawing.Point(18, 23);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(22, 19);
            this.lblValor.TabIndex = 7;
            this.lblValor.Text = "0";
            this.lblValor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblValor.Click += new System.EventHandler(this.lblValor_Click_1);
            // 
            // pic_circulo
            // 
            this.pic_circulo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_circulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_circulo.EditValue = global::Administracion_de_Ruteros.Properties.Resources.fusible_desactivado;
            this.pic_circulo.Location = new System.Drawing.Point(0, 0);
            this.pic_circulo.Name = "pic_circulo";
            this.pic_circulo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.pic_circulo.Properties.Appearance.Options.UseBackColor = true;
            this.pic_circulo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic_circulo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pic_circulo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pic_circulo.Size = new System.Drawing.Size(60, 60);
            this.pic_circulo.TabIndex = 6;
            this.pic_circulo.Click += new System.EventHandler(this.pic_circulo_Click);
            // 
            // ctlFusibleAlertas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.pic_circulo);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "ctlFusibleAlertas";
            this.Size = new System.Drawing.Size(60, 60);
            this.Click += new System.EventHandler(this.ctlFusibleAlertas_Click);
            ((System.ComponentModel.ISupportInitialize)(this.pic_circulo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer tmrParpadeo;
        private System.Windows.Forms.Label lblValor;
        private DevExpress.XtraEditors.PictureEdit pic_circulo;
    }
}
