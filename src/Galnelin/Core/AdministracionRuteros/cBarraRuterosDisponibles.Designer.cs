namespace Galnelin.Core.AdministracionRuteros
{
    partial class cBarraRuterosDisponibles
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.TileRuteros = new Infragistics.Win.Misc.UltraTilePanel();
            this.ultraTile1 = new Infragistics.Win.Misc.UltraTile();
            ((System.ComponentModel.ISupportInitialize)(this.TileRuteros)).BeginInit();
            this.TileRuteros.SuspendLayout();
            this.SuspendLayout();
            // 
            // TileRuteros
            // 
            this.TileRuteros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TileRuteros.Location = new System.Drawing.Point(0, 0);
            this.TileRuteros.MaximumColumns = 2;
            this.TileRuteros.MaximumRows = 10;
            this.TileRuteros.Name = "TileRuteros";
            this.TileRuteros.NormalModeDimensions = new System.Drawing.Size(0, 0);
            this.TileRuteros.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TileRuteros.Size = new System.Drawing.Size(170, 453);
            this.TileRuteros.TabIndex = 0;
            this.TileRuteros.TileSettings.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.TileRuteros.TileSettings.ShowCloseButton = Infragistics.Win.DefaultableBoolean.False;
            this.TileRuteros.TileSettings.ShowStateChangeButton = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraTile1
            // 
            this.ultraTile1.Name = "ultraTile1";
            this.ultraTile1.TabIndex = 0;
            // 
            // cBarraRuterosDisponibles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TileRuteros);
            this.Name = "cBarraRuterosDisponibles";
            this.Size = new System.Drawing.Size(170, 453);
            ((System.ComponentModel.ISupportInitialize)(this.TileRuteros)).EndInit();
            this.TileRuteros.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraTilePanel TileRuteros;
        private Infragistics.Win.Misc.UltraTile ultraTile1;
    }
}
