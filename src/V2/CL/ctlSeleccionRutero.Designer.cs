namespace Administracion_de_Ruteros.V2.CL
{
    partial class ctlSeleccionRutero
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
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lstRuteros = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(300, 25);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "SELECCIONE EL RUTERO";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lstRuteros
            // 
            this.lstRuteros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstRuteros.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lstRuteros.Location = new System.Drawing.Point(0, 25);
            this.lstRuteros.Name = "lstRuteros";
            this.lstRuteros.Size = new System.Drawing.Size(300, 275);
            this.lstRuteros.TabIndex = 1;
            // 
            // ctlSeleccionRutero
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lstRuteros);
            this.Controls.Add(this.lblTitulo);
            this.Name = "ctlSeleccionRutero";
            this.Size = new System.Drawing.Size(300, 300);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.ListBox lstRuteros;
    }
}
