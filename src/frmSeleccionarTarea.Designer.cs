namespace Administracion_de_Ruteros
{
    partial class frmSeleccionarTarea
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
            this.TileSeleccionTarea = new Infragistics.Win.Misc.UltraTilePanel();
            ((System.ComponentModel.ISupportInitialize)(this.TileSeleccionTarea)).BeginInit();
            this.TileSeleccionTarea.SuspendLayout();
            this.SuspendLayout();
            // 
            // TileSeleccionTarea
            // 
            this.TileSeleccionTarea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TileSeleccionTarea.Location = new System.Drawing.Point(0, 0);
            this.TileSeleccionTarea.Name = "TileSeleccionTarea";
            this.TileSeleccionTarea.NormalModeDimensions = new System.Drawing.Size(0, 0);
            this.TileSeleccionTarea.Size = new System.Drawing.Size(708, 495);
            this.TileSeleccionTarea.TabIndex = 0;
            // 
            // frmSeleccionarTarea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(708, 495);
            this.Controls.Add(this.TileSeleccionTarea);
            this.Name = "frmSeleccionarTarea";
            this.Text = "Seleccionar Tarea";
            ((System.ComponentModel.ISupportInitialize)(this.TileSeleccionTarea)).EndInit();
            this.TileSeleccionTarea.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraTilePanel TileSeleccionTarea;
    }
}
