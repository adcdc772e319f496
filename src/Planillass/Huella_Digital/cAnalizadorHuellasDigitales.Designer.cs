namespace Planillass.Huella_Digital
{
    partial class cAnalizadorHuellasDigitales
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblInstruccion;
        private System.Windows.Forms.TextBox txtHuella;
        private System.Windows.Forms.Button cmdLeer;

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
            this.lblInstruccion = new System.Windows.Forms.Label();
            this.txtHuella = new System.Windows.Forms.TextBox();
            this.cmdLeer = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblInstruccion
            // 
            this.lblInstruccion.Location = new System.Drawing.Point(8, 8);
            this.lblInstruccion.Name = "lblInstruccion";
            this.lblInstruccion.Size = new System.Drawing.Size(244, 18);
            this.lblInstruccion.Text = "Código de empleado (en lugar del dedo):";
            // 
            // txtHuella
            // 
            this.txtHuella.Location = new System.Drawing.Point(252, 6);
            this.txtHuella.Name = "txtHuella";
            this.txtHuella.Size = new System.Drawing.Size(110, 20);
            this.txtHuella.TabIndex = 0;
            // 
            // cmdLeer
            // 
            this.cmdLeer.Location = new System.Drawing.Point(368, 4);
            this.cmdLeer.Name = "cmdLeer";
            this.cmdLeer.Size = new System.Drawing.Size(76, 24);
            this.cmdLeer.TabIndex = 1;
            this.cmdLeer.Text = "Leer";
            this.cmdLeer.Click += new System.EventHandler(this.cmdLeer_Click);
            // 
            // cAnalizadorHuellasDigitales
            // 
            this.Controls.Add(this.lblInstruccion);
            this.Controls.Add(this.txtHuella);
            this.Controls.Add(this.cmdLeer);
            this.Name = "cAnalizadorHuellasDigitales";
            this.Size = new System.Drawing.Size(453, 32);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
