namespace Administracion_de_Ruteros.V2.Reporte.Control
{
    partial class frmReporteTareasClientes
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
            this.ctlDetalleTareasClientes1 = new Administracion_de_Ruteros.V2.Reporte.Control.ctlDetalleTareasClientes();
            this.SuspendLayout();
            // 
            // ctlDetalleTareasClientes1
            // 
            this.ctlDetalleTareasClientes1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlDetalleTareasClientes1.Location = new System.Drawing.Point(0, 0);
            this.ctlDetalleTareasClientes1.Name = "ctlDetalleTareasClientes1";
            this.ctlDetalleTareasClientes1.Pro_Conexion = null;
            this.ctlDetalleTareasClientes1.Pro_Sucursal = null;
            this.ctlDetalleTareasClientes1.Size = new System.Drawing.Size(1014, 499);
            this.ctlDetalleTareasClientes1.TabIndex = 0;
            // 
            // frmReporteTareasClientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 499);
            this.Controls.Add(this.ctlDetalleTareasClientes1);
            this.Name = "frmReporteTareasClientes";
            this.Text = "frmReporteTareasClientes";
            this.ResumeLayout(false);

        }

        #endregion

        private ctlDetalleTareasClientes ctlDetalleTareasClientes1;
    }
}
