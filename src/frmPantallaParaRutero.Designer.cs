namespace Administracion_de_Ruteros
{
    partial class frmPantallaParaRutero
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
            this.cBarraRuterosDisponibles1 = new Galnelin.Core.AdministracionRuteros.cBarraRuterosDisponibles();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(484, 36);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Ruteros";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cBarraRuterosDisponibles1
            // 
            this.cBarraRuterosDisponibles1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cBarraRuterosDisponibles1.Location = new System.Drawing.Point(0, 36);
            this.cBarraRuterosDisponibles1.Name = "cBarraRuterosDisponibles1";
            this.cBarraRuterosDisponibles1.Size = new System.Drawing.Size(484, 625);
            this.cBarraRuterosDisponibles1.TabIndex = 1;
            // 
            // frmPantallaParaRutero
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 661);
            this.Controls.Add(this.cBarraRuterosDisponibles1);
            this.Controls.Add(this.lblTitulo);
            this.Name = "frmPantallaParaRutero";
            this.Text = "Pantalla para Ruteros";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTitulo;
        private Galnelin.Core.AdministracionRuteros.cBarraRuterosDisponibles cBarraRuterosDisponibles1;
    }
}
