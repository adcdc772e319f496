namespace Administracion_de_Ruteros.V2.Pantallas
{
    partial class frmMonitorRuterosV2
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
            this.ctlPrincipal1 = new Administracion_de_Ruteros.V2.Controles.ctlPrincipal();
            this.SuspendLayout();
            // 
            // ctlPrincipal1
            // 
            this.ctlPrincipal1.BackColor = System.Drawing.Color.White;
            this.ctlPrincipal1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlPrincipal1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctlPrincipal1.Location = new System.Drawing.Point(0, 0);
            this.ctlPrincipal1.Name = "ctlPrincipal1";
            this.ctlPrincipal1.Pro_Conexion = null;
            this.ctlPrincipal1.Pro_Contacto = null;
            this.ctlPrincipal1.Pro_Direccion = null;
            this.ctlPrincipal1.Pro_EstaModoEdicion = false;
            this.ctlPrincipal1.Pro_ID_Tarea_Seleccionada = 0;
            this.ctlPrincipal1.Pro_Nombre = null;
            this.ctlPrincipal1.Pro_Rutero_Esta_En_Ruta = false;
            this.ctlPrincipal1.Pro_RuteroSeleccionado = 0;
            this.ctlPrincipal1.Pro_Sucursal = null;
            this.ctlPrincipal1.Pro_TareaId = 0;
            this.ctlPrincipal1.Pro_Telefono = null;
            this.ctlPrincipal1.Size = new System.Drawing.Size(1353, 565);
            this.ctlPrincipal1.TabIndex = 0;
            // 
            // frmMonitorRuterosV2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1353, 565);
            this.Controls.Add(this.ctlPrincipal1);
            this.Name = "frmMonitorRuterosV2";
            this.Text = "Monitor de Ruteros";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMonitorRuterosV2_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private Controles.ctlPrincipal ctlPrincipal1;
    }
}
