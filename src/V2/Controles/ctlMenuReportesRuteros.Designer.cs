namespace Administracion_de_Ruteros.V2.Controles
{
    partial class ctlMenuReportesRuteros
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
            this.cmdClientes = new System.Windows.Forms.Button();
            this.cmdRutero = new System.Windows.Forms.Button();
            this.cmdDiario = new System.Windows.Forms.Button();
            this.cmdAsignacion = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cmdClientes
            // 
            this.cmdClientes.BackColor = System.Drawing.Color.White;
            this.cmdClientes.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmdClientes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClientes.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClientes.Image = global::Administracion_de_Ruteros.Properties.Resources.transacion;
            this.cmdClientes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClientes.Location = new System.Drawing.Point(355, 13);
            this.cmdClientes.Name = "cmdClientes";
            this.cmdClientes.Size = new System.Drawing.Size(165, 75);
            this.cmdClientes.TabIndex = 5;
            this.cmdClientes.Text = "CLIENTES";
            this.cmdClientes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdClientes.UseVisualStyleBackColor = false;
            this.cmdClientes.Click += new System.EventHandler(this.cmdClientes_Click);
            // 
            // cmdRutero
            // 
            this.cmdRutero.BackColor = System.Drawing.Color.White;
            this.cmdRutero.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmdRutero.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdRutero.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdRutero.Image = global::Administracion_de_Ruteros.Properties.Resources.moto_rutero;
            this.cmdRutero.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdRutero.Location = new System.Drawing.Point(187, 13);
            this.cmdRutero.Name = "cmdRutero";
            this.cmdRutero.Size = new System.Drawing.Size(162, 75);
            this.cmdRutero.TabIndex = 4;
            this.cmdRutero.Text = "RUTERO";
            this.cmdRutero.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdRutero.UseVisualStyleBackColor = false;
            this.cmdRutero.Click += new System.EventHandler(this.cmdRutero_Click);
            // 
            // cmdDiario
            // 
            this.cmdDiario.BackColor = System.Drawing.Color.White;
            this.cmdDiario.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmdDiario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDiario.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDiario.Image = global::Administracion_de_Ruteros.Properties.Resources.calendario;
            this.cmdDiario.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDiario.Location = new System.Drawing.Point(28, 13);
            this.cmdDiario.Name = "cmdDiario";
            this.cmdDiario.Size = new System.Drawing.Size(153, 75);
            this.cmdDiario.TabIndex = 3;
            this.cmdDiario.Text = "DIARIO";
            this.cmdDiario.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdDiario.UseVisualStyleBackColor = false;
            this.cmdDiario.Click += new System.EventHandler(this.cmdDiario_Click);
            // 
            // cmdAsignacion
            // 
            this.cmdAsignacion.BackColor = System.Drawing.Color.White;
            this.cmdAsignacion.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmdAsignacion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdAsignacion.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAsignacion.Image = global::Administracion_de_Ruteros.Properties.Resources.call_icon;
            this.cmdAsignacion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdAsignacion.Location = new System.Drawing.Point(526, 13);
            this.cmdAsignacion.Name = "cmdAsignacion";
            this.cmdAsignacion.Size = new System.Drawing.Size(185, 75);
            this.cmdAsignacion.TabIndex = 5;
            this.cmdAsignacion.Text = "ASIGNACION";
            this.cmdAsignacion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdAsignacion.UseVisualStyleBackColor = false;
            this.cmdAsignacion.Click += new System.EventHandler(this.cmdAsignacion_Click_1);
            // 
            // ctlMenuReportesRuteros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.cmdAsignacion);
            this.Controls.Add(this.cmdClientes);
            this.Controls.Add(this.cmdRutero);
            this.Controls.Add(this.cmdDiario);
            this.Name = "ctlMenuReportesRuteros";
            this.Size = new System.Drawing.Size(764, 100);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cmdClientes;
        private System.Windows.Forms.Button cmdRutero;
        private System.Windows.Forms.Button cmdDiario;
        private System.Windows.Forms.Button cmdAsignacion;
    }
}
