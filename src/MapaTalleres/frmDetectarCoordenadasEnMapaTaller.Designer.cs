namespace Administracion_de_Ruteros.MapaTalleres
{
    partial class frmDetectarCoordenadasEnMapaTaller
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.lblTaller = new System.Windows.Forms.Label();
            this.cMapa1 = new Core.Mapas.cMapa();
            this.SuspendLayout();
            // 
            // lblTaller
            // 
            this.lblTaller.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTaller.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.lblTaller.Location = new System.Drawing.Point(0, 0);
            this.lblTaller.Name = "lblTaller";
            this.lblTaller.Size = new System.Drawing.Size(684, 32);
            this.lblTaller.TabIndex = 0;
            this.lblTaller.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cMapa1
            // 
            this.cMapa1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cMapa1.Location = new System.Drawing.Point(0, 32);
            this.cMapa1.Name = "cMapa1";
            this.cMapa1.Size = new System.Drawing.Size(684, 429);
            this.cMapa1.TabIndex = 1;
            // 
            // frmDetectarCoordenadasEnMapaTaller
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.Controls.Add(this.cMapa1);
            this.Controls.Add(this.lblTaller);
            this.Name = "frmDetectarCoordenadasEnMapaTaller";
            this.Text = "Ubicación del Taller";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTaller;
        private Core.Mapas.cMapa cMapa1;
    }
}
