namespace Core.Mapas
{
    partial class frmMapaRutero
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
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lstTareas = new System.Windows.Forms.ListBox();
            this.cMapa1 = new Core.Mapas.cMapa();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(884, 32);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Mapa de Ruteros";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lstTareas
            // 
            this.lstTareas.Dock = System.Windows.Forms.DockStyle.Right;
            this.lstTareas.Location = new System.Drawing.Point(634, 32);
            this.lstTareas.Name = "lstTareas";
            this.lstTareas.Size = new System.Drawing.Size(250, 529);
            this.lstTareas.TabIndex = 1;
            this.lstTareas.Visible = false;
            // 
            // cMapa1
            // 
            this.cMapa1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cMapa1.Location = new System.Drawing.Point(0, 32);
            this.cMapa1.Name = "cMapa1";
            this.cMapa1.Size = new System.Drawing.Size(634, 529);
            this.cMapa1.TabIndex = 2;
            // 
            // frmMapaRutero
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.cMapa1);
            this.Controls.Add(this.lstTareas);
            this.Controls.Add(this.lblTitulo);
            this.Name = "frmMapaRutero";
            this.Text = "Mapa de Misión";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.ListBox lstTareas;
        private Core.Mapas.cMapa cMapa1;
    }
}
