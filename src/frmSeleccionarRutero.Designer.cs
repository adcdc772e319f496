namespace Administracion_de_Ruteros
{
    partial class frmSeleccionarRutero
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

        private void InitializeComponent()
        {
            this.TileRuteros = new Infragistics.Win.Misc.UltraTilePanel();
            ((System.ComponentModel.ISupportInitialize)(this.TileRuteros)).BeginInit();
            this.TileRuteros.SuspendLayout();
            this.SuspendLayout();
            // 
            // TileRuteros
            // 
            this.TileRuteros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TileRuteros.Location = new System.Drawing.Point(0, 0);
            this.TileRuteros.Name = "TileRuteros";
            this.TileRuteros.NormalModeDimensions = new System.Drawing.Size(0, 0);
            this.TileRuteros.Size = new System.Drawing.Size(659, 490);
            this.TileRuteros.TabIndex = 0;
            // 
            // frmSeleccionarRutero
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(659, 490);
            this.Controls.Add(this.TileRuteros);
            this.Name = "frmSeleccionarRutero";
            this.Text = "Seleccionar Rutero";
            ((System.ComponentModel.ISupportInitialize)(this.TileRuteros)).EndInit();
            this.TileRuteros.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraTilePanel TileRuteros;
    }
}
