namespace Administracion_de_Ruteros.V2.CL
{
    partial class ctlEncabezado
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
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblBuscar = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.fusRuterosSinRegresar = new Administracion_de_Ruteros.V2.Controles.ctlFusibleAlertas();
            this.lblRuterosSinRegresar = new System.Windows.Forms.Label();
            this.fusTiempoVencidoEntregaCliente = new Administracion_de_Ruteros.V2.Controles.ctlFusibleAlertas();
            this.lblTiempoVencidoEntregaCliente = new System.Windows.Forms.Label();
            this.cmdReportes = new System.Windows.Forms.Button();
            this.cmdTareasRealizadas = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(5, 5);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(250, 30);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "MONITOR DE RUTEROS";
            // 
            // lblBuscar
            // 
            this.lblBuscar.Location = new System.Drawing.Point(8, 42);
            this.lblBuscar.Name = "lblBuscar";
            this.lblBuscar.Size = new System.Drawing.Size(50, 20);
            this.lblBuscar.TabIndex = 1;
            this.lblBuscar.Text = "Buscar:";
            // 
            // txtBuscar
            // 
            this.txtBuscar.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtBuscar.Location = new System.Drawing.Point(60, 39);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(250, 25);
            this.txtBuscar.TabIndex = 2;
            this.txtBuscar.TextChanged += new System.EventHandler(this.txtBuscar_TextChanged);
            // 
            // fusRuterosSinRegresar
            // 
            this.fusRuterosSinRegresar.Location = new System.Drawing.Point(320, 5);
            this.fusRuterosSinRegresar.Name = "fusRuterosSinRegresar";
            this.fusRuterosSinRegresar.Size = new System.Drawing.Size(60, 60);
            this.fusRuterosSinRegresar.TabIndex = 3;
            this.fusRuterosSinRegresar.OnSeleccionaFusible += new System.EventHandler(this.fusRuterosSinRegresar_Click);
            this.fusRuterosSinRegresar.ClickControl += new System.EventHandler(this.fusRuterosSinRegresar_Click);
            // 
            // lblRuterosSinRegresar
            // 
            this.lblRuterosSinRegresar.Location = new System.Drawing.Point(382, 15);
            this.lblRuterosSinRegresar.Name = "lblRuterosSinRegresar";
            this.lblRuterosSinRegresar.Size = new System.Drawing.Size(80, 40);
            this.lblRuterosSinRegresar.TabIndex = 4;
            this.lblRuterosSinRegresar.Text = "RUTEROS SIN REGRESAR";
            // 
            // fusTiempoVencidoEntregaCliente
            // 
            this.fusTiempoVencidoEntregaCliente.Location = new System.Drawing.Point(465, 5);
            this.fusTiempoVencidoEntregaCliente.Name = "fusTiempoVencidoEntregaCliente";
            this.fusTiempoVencidoEntregaCliente.Size = new System.Drawing.Size(60, 60);
            this.fusTiempoVencidoEntregaCliente.TabIndex = 5;
            this.fusTiempoVencidoEntregaCliente.OnSeleccionaFusible += new System.EventHandler(this.fusTiempoVencidoEntregaCliente_Click);
            this.fusTiempoVencidoEntregaCliente.ClickControl += new System.EventHandler(this.fusTiempoVencidoEntregaCliente_Click);
            // 
            // lblTiempoVencidoEntregaCliente
            // 
            this.lblTiempoVencidoEntregaCliente.Location = new System.Drawing.Point(527, 15);
            this.lblTiempoVencidoEntregaCliente.Name = "lblTiempoVencidoEntregaCliente";
            this.lblTiempoVencidoEntregaCliente.Size = new System.Drawing.Size(90, 40);
            this.lblTiempoVencidoEntregaCliente.TabIndex = 6;
            this.lblTiempoVencidoEntregaCliente.Text = "TIEMPO VENCIDO ENTREGA CLIENTE";
            // 
            // cmdReportes
            // 
            this.cmdReportes.Location = new System.Drawing.Point(620, 5);
            this.cmdReportes.Name = "cmdReportes";
            this.cmdReportes.Size = new System.Drawing.Size(110, 28);
            this.cmdReportes.TabIndex = 7;
            this.cmdReportes.Text = "Reportes";
            this.cmdReportes.Click += new System.EventHandler(this.cmdReportes_Click);
            // 
            // cmdTareasRealizadas
            // 
            this.cmdTareasRealizadas.Location = new System.Drawing.Point(620, 37);
            this.cmdTareasRealizadas.Name = "cmdTareasRealizadas";
            this.cmdTareasRealizadas.Size = new System.Drawing.Size(110, 28);
            this.cmdTareasRealizadas.TabIndex = 8;
            this.cmdTareasRealizadas.Text = "Tareas realizadas";
            this.cmdTareasRealizadas.Click += new System.EventHandler(this.cmdTareasRealizadas_Click);
            // 
            // ctlEncabezado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.lblBuscar);
            this.Controls.Add(this.txtBuscar);
            this.Controls.Add(this.fusRuterosSinRegresar);
            this.Controls.Add(this.lblRuterosSinRegresar);
            this.Controls.Add(this.fusTiempoVencidoEntregaCliente);
            this.Controls.Add(this.lblTiempoVencidoEntregaCliente);
            this.Controls.Add(this.cmdReportes);
            this.Controls.Add(this.cmdTareasRealizadas);
            this.Name = "ctlEncabezado";
            this.Size = new System.Drawing.Size(740, 70);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private Administracion_de_Ruteros.V2.Controles.ctlFusibleAlertas fusRuterosSinRegresar;
        private System.Windows.Forms.Label lblRuterosSinRegresar;
        private Administracion_de_Ruteros.V2.Controles.ctlFusibleAlertas fusTiempoVencidoEntregaCliente;
        private System.Windows.Forms.Label lblTiempoVencidoEntregaCliente;
        private System.Windows.Forms.Button cmdReportes;
        private System.Windows.Forms.Button cmdTareasRealizadas;
    }
}
