namespace Administracion_de_Ruteros.V2.Controles
{
    partial class ctlPrincipal
    {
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel5 = new System.Windows.Forms.Panel();
            this.ctlEncabezado1 = new Administracion_de_Ruteros.V2.CL.ctlEncabezado();
            this.panel9 = new System.Windows.Forms.Panel();
            this.cmdAsignarTarea = new DevExpress.XtraEditors.PictureEdit();
            this.cmdVerAdjunto = new DevExpress.XtraEditors.PictureEdit();
            this.gaugeControl1 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.ctlRelojDigitalMonitoRuteros1 = new Administracion_de_Ruteros.V2.CL.ctlRelojDigitalMonitoRuteros();
            this.panel6 = new System.Windows.Forms.Panel();
            this.TileRuteros = new Infragistics.Win.Misc.UltraTilePanel();
            this.ultraTile1 = new Infragistics.Win.Misc.UltraTile();
            this.ultraTile2 = new Infragistics.Win.Misc.UltraTile();
            this.panel7 = new System.Windows.Forms.Panel();
            this.ctlDetalleTareasRuteros1 = new Administracion_de_Ruteros.V2.Controles.ctlDetalleTareasRuteros();
            this.timerRutero = new System.Windows.Forms.Timer(this.components);
            this.dsRuteros1 = new Administracion_de_Ruteros.V2.DataSets.dsRuteros();
            this.popupInconformidad = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.cmdCerrar = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtPedido = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtNombreCliente = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtTelefono = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtDireccion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtHoraSalida = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtHoraEntrega = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtTiempoEntrega = new DevExpress.XtraEditors.TextEdit();
            this.txtConforme = new DevExpress.XtraEditors.TextEdit();
            this.checkCalificacion = new DevExpress.XtraEditors.CheckEdit();
            this.txtInconformidad = new DevExpress.XtraEditors.TextEdit();
            this.txtObservacionesInconformidad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdFinalizado = new DevExpress.XtraEditors.SimpleButton();
            this.popupInformacionAdicional = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl2 = new DevExpress.Utils.FlyoutPanelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtInfPedido = new DevExpress.XtraEditors.TextEdit();
            this.txtDescripcionCola = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtInfCliente = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtInfTelefono = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtInfDireccion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.popupRuterosSinRegresar = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl3 = new DevExpress.Utils.FlyoutPanelControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.cmdCerrarRuterosSinRegresar = new DevExpress.XtraEditors.PictureEdit();
            this.ctlRuterosSinRegresar1 = new Administracion_de_Ruteros.V2.Controles.Popus.ctlRuterosSinRegresar();
            this.popupReportes = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl5 = new DevExpress.Utils.FlyoutPanelControl();
            this.panel8 = new System.Windows.Forms.Panel();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.popupCerarReporte = new DevExpress.XtraEditors.PictureEdit();
            this.ctlMenuReportesRuteros1 = new Administracion_de_Ruteros.V2.Controles.ctlMenuReportesRuteros();
            this.popupSeleccion = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl6 = new DevExpress.Utils.FlyoutPanelControl();
            this.panel10 = new System.Windows.Forms.Panel();
            this.ctlSeleccionRutero2 = new Administracion_de_Ruteros.V2.CL.ctlSeleccionRutero();
            this.panel11 = new System.Windows.Forms.Panel();
            this.cmdSeleccion = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.popupRequisiciones = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl7 = new DevExpress.Utils.FlyoutPanelControl();
            this.ctl_requisiciones1 = new Administracion_de_Ruteros.ReporteTareasRuteros.ctl_requisicion();
            this.popupActualizarDatos = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl8 = new DevExpress.Utils.FlyoutPanelControl();
            this.panel12 = new System.Windows.Forms.Panel();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.popupActualizarDatostxtCliente = new DevExpress.XtraEditors.TextEdit();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.popupActualizarDatostxtDireccion = new DevExpress.XtraEditors.TextEdit();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.popupActualizarDatostxtTelefono = new DevExpress.XtraEditors.TextEdit();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.popupActualizarDatostxtContacto = new DevExpress.XtraEditors.TextEdit();
            this.cmdActualizarDatos = new System.Windows.Forms.Button();
            this.picActualizado = new System.Windows.Forms.PictureBox();
            this.popupTareasRealizadas = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl4 = new DevExpress.Utils.FlyoutPanelControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.ctlTareaRealizadas1 = new Administracion_de_Ruteros.V2.Controles.Popus.ctlTareaRealizadas();
            this.popupComentariosDemora = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl9 = new DevExpress.Utils.FlyoutPanelControl();
            this.panel13 = new System.Windows.Forms.Panel();
            this.textEdit11 = new DevExpress.XtraEditors.TextEdit();
            this.cmdCerrarPopupComentarioDemora = new DevExpress.XtraEditors.PictureEdit();
            this.txtTareaId_PopupComentarioDemora = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.txtComentarioDemora = new DevExpress.XtraEditors.TextEdit();
            this.cmdRegistrarComentario = new System.Windows.Forms.Button();
            this.imgComentarioPosteado = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.TileRuteros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsRuteros1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gaugeControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupInconformidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupInformacionAdicional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupRuterosSinRegresar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupReportes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupSeleccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupRequisiciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupActualizarDatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupTareasRealizadas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupComentariosDemora)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel5 (encabezado)
            // 
            this.panel5.Controls.Add(this.ctlEncabezado1);
            this.panel5.Controls.Add(this.panel9);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1353, 70);
            // 
            // ctlEncabezado1
            // 
            this.ctlEncabezado1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlEncabezado1.Name = "ctlEncabezado1";
            this.ctlEncabezado1.ClickRuteroSinRegresar += new System.EventHandler(this.ctlEncabezado1_ClickRuteroSinRegresar);
            this.ctlEncabezado1.ClickTiempoVencidoEntregaCliente += new System.EventHandler(this.ctlEncabezado1_ClickTiempoVencidoEntregaCliente);
            this.ctlEncabezado1.ClickReportes += new System.EventHandler(this.ctlEncabezado1_ClickReportes);
            this.ctlEncabezado1.ClickTareasRealizadas += new System.EventHandler(this.ctlEncabezado1_ClickTareasRealizadas);
            this.ctlEncabezado1.BusquedaRapida += new System.EventHandler(this.ctlEncabezado1_BusquedaRapida);
            // 
            // panel9 (asignar, adjunto y reloj)
            // 
            this.panel9.Controls.Add(this.cmdAsignarTarea);
            this.panel9.Controls.Add(this.cmdVerAdjunto);
            this.panel9.Controls.Add(this.gaugeControl1);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(310, 70);
            // 
            // cmdAsignarTarea
            // 
            this.cmdAsignarTarea.BackColor = System.Drawing.Color.White;
            this.cmdAsignarTarea.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cmdAsignarTarea.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdAsignarTarea.EditValue = global::Administracion_de_Ruteros.Properties.Resources.Accept_icon64;
            this.cmdAsignarTarea.Location = new System.Drawing.Point(5, 10);
            this.cmdAsignarTarea.Name = "cmdAsignarTarea";
            this.cmdAsignarTarea.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.cmdAsignarTarea.Size = new System.Drawing.Size(50, 50);
            this.cmdAsignarTarea.Click += new System.EventHandler(this.cmdAsignarTarea_Click);
            // 
            // cmdVerAdjunto
            // 
            this.cmdVerAdjunto.EditValue = global::Administracion_de_Ruteros.Properties.Resources.adjunto;
            this.cmdVerAdjunto.Location = new System.Drawing.Point(60, 10);
            this.cmdVerAdjunto.Name = "cmdVerAdjunto";
            this.cmdVerAdjunto.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.cmdVerAdjunto.Size = new System.Drawing.Size(50, 50);
            // 
            // gaugeControl1
            // 
            this.gaugeControl1.Controls.Add(this.ctlRelojDigitalMonitoRuteros1);
            this.gaugeControl1.Location = new System.Drawing.Point(120, 10);
            this.gaugeControl1.Name = "gaugeControl1";
            this.gaugeControl1.Size = new System.Drawing.Size(180, 50);
            // 
            // ctlRelojDigitalMonitoRuteros1
            // 
            this.ctlRelojDigitalMonitoRuteros1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlRelojDigitalMonitoRuteros1.Name = "ctlRelojDigitalMonitoRuteros1";
            // 
            // panel6 (mosaicos de ruteros)
            // 
            this.panel6.Controls.Add(this.TileRuteros);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(560, 495);
            // 
            // TileRuteros
            // 
            this.TileRuteros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TileRuteros.MaximumColumns = 2;
            this.TileRuteros.Name = "TileRuteros";
            this.TileRuteros.Tiles.Add(this.ultraTile1);
            this.TileRuteros.Tiles.Add(this.ultraTile2);
            // 
            // ultraTile1, ultraTile2: their captions stay empty, because the code reads captions as rider ids.
            // 
            this.ultraTile1.Caption = "";
            this.ultraTile1.Name = "ultraTile1";
            this.ultraTile2.Caption = "";
            this.ultraTile2.Name = "ultraTile2";
            // 
            // panel7 (grilla de tareas)
            // 
            this.panel7.Controls.Add(this.ctlDetalleTareasRuteros1);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Name = "panel7";
            // 
            // ctlDetalleTareasRuteros1
            // 
            this.ctlDetalleTareasRuteros1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlDetalleTareasRuteros1.Name = "ctlDetalleTareasRuteros1";
            this.ctlDetalleTareasRuteros1.OnSelecciona_ConfirmacionEntrega += new Administracion_de_Ruteros.V2.Controles.ctlDetalleTareasRuteros.confirmacion_entrega(this.ctlDetalleTareasRuteros1_OnSelecciona_ConfirmacionEntrega);
            this.ctlDetalleTareasRuteros1.OnSelecciona_InformacionAdicional += new Administracion_de_Ruteros.V2.Controles.ctlDetalleTareasRuteros.informacion_adicional(this.ctlDetalleTareasRuteros1_OnSelecciona_InformacionAdicional);
            this.ctlDetalleTareasRuteros1.EnviaInformacionAdicional += new System.EventHandler(this.ctlDetalleTareasRuteros1_EnviaInformacionAdicional);
            this.ctlDetalleTareasRuteros1.AlertaRequsicionEnFactura += new System.EventHandler(this.ctlDetalleTareasRuteros1_AlertaRequsicionEnFactura);
            this.ctlDetalleTareasRuteros1.OnclickComentariosDemora += new System.EventHandler(this.ctlDetalleTareasRuteros1_OnclickComentariosDemora);
            // 
            // timerRutero
            // 
            this.timerRutero.Tick += new System.EventHandler(this.timerRutero_Tick);
            // 
            // dsRuteros1
            // 
            this.dsRuteros1.DataSetName = "dsRuteros";
            // 
            // popupInconformidad
            // 
            this.popupInconformidad.Controls.Add(this.flyoutPanelControl1);
            this.popupInconformidad.Name = "popupInconformidad";
            this.popupInconformidad.OwnerControl = this;
            this.popupInconformidad.Size = new System.Drawing.Size(460, 420);
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Controls.Add(this.labelControl2);
            this.flyoutPanelControl1.Controls.Add(this.txtPedido);
            this.flyoutPanelControl1.Controls.Add(this.labelControl3);
            this.flyoutPanelControl1.Controls.Add(this.txtNombreCliente);
            this.flyoutPanelControl1.Controls.Add(this.labelControl6);
            this.flyoutPanelControl1.Controls.Add(this.txtTelefono);
            this.flyoutPanelControl1.Controls.Add(this.labelControl7);
            this.flyoutPanelControl1.Controls.Add(this.txtDireccion);
            this.flyoutPanelControl1.Controls.Add(this.labelControl8);
            this.flyoutPanelControl1.Controls.Add(this.txtHoraSalida);
            this.flyoutPanelControl1.Controls.Add(this.labelControl9);
            this.flyoutPanelControl1.Controls.Add(this.txtHoraEntrega);
            this.flyoutPanelControl1.Controls.Add(this.labelControl13);
            this.flyoutPanelControl1.Controls.Add(this.txtTiempoEntrega);
            this.flyoutPanelControl1.Controls.Add(this.txtConforme);
            this.flyoutPanelControl1.Controls.Add(this.checkCalificacion);
            this.flyoutPanelControl1.Controls.Add(this.txtInconformidad);
            this.flyoutPanelControl1.Controls.Add(this.txtObservacionesInconformidad);
            this.flyoutPanelControl1.Controls.Add(this.cmdFinalizado);
            this.flyoutPanelControl1.Controls.Add(this.panel1);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.popupInconformidad;
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Controls.Add(this.textEdit6);
            this.panel1.Controls.Add(this.cmdCerrar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(460, 30);
            // 
            // textEdit6
            // 
            this.textEdit6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.ReadOnly = true;
            this.textEdit6.Text = "CALIFICAR ENTREGA";
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.BackColor = System.Drawing.Color.Firebrick;
            this.cmdCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdCerrar.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdCerrar.EditValue = global::Administracion_de_Ruteros.Properties.Resources.cerrar;
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(30, 30);
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // labelControl2, txtPedido
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 45);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 20);
            this.labelControl2.Text = "Pedido";
            this.txtPedido.Location = new System.Drawing.Point(120, 42);
            this.txtPedido.Name = "txtPedido";
            this.txtPedido.ReadOnly = true;
            this.txtPedido.Size = new System.Drawing.Size(320, 20);
            // 
            // labelControl3, txtNombreCliente
            // 
            this.labelControl3.Location = new System.Drawing.Point(10, 73);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 20);
            this.labelControl3.Text = "Cliente";
            this.txtNombreCliente.Location = new System.Drawing.Point(120, 70);
            this.txtNombreCliente.Name = "txtNombreCliente";
            this.txtNombreCliente.ReadOnly = true;
            this.txtNombreCliente.Size = new System.Drawing.Size(320, 20);
            // 
            // labelControl6, txtTelefono
            // 
            this.labelControl6.Location = new System.Drawing.Point(10, 101);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(100, 20);
            this.labelControl6.Text = "Teléfono";
            this.txtTelefono.Location = new System.Drawing.Point(120, 98);
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.ReadOnly = true;
            this.txtTelefono.Size = new System.Drawing.Size(320, 20);
            // 
            // labelControl7, txtDireccion
            // 
            this.labelControl7.Location = new System.Drawing.Point(10, 129);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(100, 20);
            this.labelControl7.Text = "Dirección";
            this.txtDireccion.Location = new System.Drawing.Point(120, 126);
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.ReadOnly = true;
            this.txtDireccion.Size = new System.Drawing.Size(320, 20);
            // 
            // labelControl8, txtHoraSalida
            // 
            this.labelControl8.Location = new System.Drawing.Point(10, 157);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(100, 20);
            this.labelControl8.Text = "Hora salida";
            this.txtHoraSalida.Location = new System.Drawing.Point(120, 154);
            this.txtHoraSalida.Name = "txtHoraSalida";
            this.txtHoraSalida.ReadOnly = true;
            this.txtHoraSalida.Size = new System.Drawing.Size(320, 20);
            // 
            // labelControl9, txtHoraEntrega
            // 
            this.labelControl9.Location = new System.Drawing.Point(10, 185);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(100, 20);
            this.labelControl9.Text = "Hora entrega";
            this.txtHoraEntrega.Location = new System.Drawing.Point(120, 182);
            this.txtHoraEntrega.Name = "txtHoraEntrega";
            this.txtHoraEntrega.ReadOnly = true;
            this.txtHoraEntrega.Size = new System.Drawing.Size(320, 20);
            // 
            // labelControl13, txtTiempoEntrega
            // 
            this.labelControl13.Location = new System.Drawing.Point(10, 213);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(100, 20);
            this.labelControl13.Text = "Tiempo entrega";
            this.txtTiempoEntrega.Location = new System.Drawing.Point(120, 210);
            this.txtTiempoEntrega.Name = "txtTiempoEntrega";
            this.txtTiempoEntrega.ReadOnly = true;
            this.txtTiempoEntrega.Size = new System.Drawing.Size(320, 20);
            // 
            // txtConforme, checkCalificacion, txtInconformidad
            // 
            this.txtConforme.Location = new System.Drawing.Point(10, 245);
            this.txtConforme.Name = "txtConforme";
            this.txtConforme.ReadOnly = true;
            this.txtConforme.Size = new System.Drawing.Size(100, 20);
            this.txtConforme.Text = "CONFORME";
            this.checkCalificacion.Location = new System.Drawing.Point(120, 245);
            this.checkCalificacion.Name = "checkCalificacion";
            this.checkCalificacion.Size = new System.Drawing.Size(200, 20);
            this.checkCalificacion.Text = "El cliente quedó satisfecho";
            this.txtInconformidad.Location = new System.Drawing.Point(10, 275);
            this.txtInconformidad.Name = "txtInconformidad";
            this.txtInconformidad.ReadOnly = true;
            this.txtInconformidad.Size = new System.Drawing.Size(100, 20);
            this.txtInconformidad.Text = "OBSERVACIONES";
            // 
            // txtObservacionesInconformidad
            // 
            this.txtObservacionesInconformidad.Location = new System.Drawing.Point(120, 275);
            this.txtObservacionesInconformidad.Multiline = true;
            this.txtObservacionesInconformidad.Name = "txtObservacionesInconformidad";
            this.txtObservacionesInconformidad.Size = new System.Drawing.Size(320, 80);
            // 
            // cmdFinalizado
            // 
            this.cmdFinalizado.Location = new System.Drawing.Point(320, 370);
            this.cmdFinalizado.Name = "cmdFinalizado";
            this.cmdFinalizado.Size = new System.Drawing.Size(120, 35);
            this.cmdFinalizado.Text = "FINALIZAR";
            this.cmdFinalizado.Click += new System.EventHandler(this.cmdFinalizado_Click);
            // 
            // popupInformacionAdicional
            // 
            this.popupInformacionAdicional.Controls.Add(this.flyoutPanelControl2);
            this.popupInformacionAdicional.Name = "popupInformacionAdicional";
            this.popupInformacionAdicional.OwnerControl = this;
            this.popupInformacionAdicional.Size = new System.Drawing.Size(460, 200);
            // 
            // flyoutPanelControl2
            // 
            this.flyoutPanelControl2.Controls.Add(this.labelControl10);
            this.flyoutPanelControl2.Controls.Add(this.txtInfPedido);
            this.flyoutPanelControl2.Controls.Add(this.txtDescripcionCola);
            this.flyoutPanelControl2.Controls.Add(this.labelControl14);
            this.flyoutPanelControl2.Controls.Add(this.txtInfCliente);
            this.flyoutPanelControl2.Controls.Add(this.labelControl15);
            this.flyoutPanelControl2.Controls.Add(this.txtInfTelefono);
            this.flyoutPanelControl2.Controls.Add(this.labelControl16);
            this.flyoutPanelControl2.Controls.Add(this.txtInfDireccion);
            this.flyoutPanelControl2.Controls.Add(this.panel2);
            this.flyoutPanelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl2.FlyoutPanel = this.popupInformacionAdicional;
            this.flyoutPanelControl2.Name = "flyoutPanelControl2";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.SteelBlue;
            this.panel2.Controls.Add(this.textEdit1);
            this.panel2.Controls.Add(this.pictureEdit2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(460, 30);
            // 
            // textEdit1
            // 
            this.textEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.ReadOnly = true;
            this.textEdit1.Text = "INFORMACIÓN ADICIONAL";
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.BackColor = System.Drawing.Color.Firebrick;
            this.pictureEdit2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit2.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureEdit2.EditValue = global::Administracion_de_Ruteros.Properties.Resources.cerrar;
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Size = new System.Drawing.Size(30, 30);
            this.pictureEdit2.Click += new System.EventHandler(this.cmdCerrarPopupInfAdicional_Click);
            // 
            // labelControl10, txtInfPedido, txtDescripcionCola
            // 
            this.labelControl10.Location = new System.Drawing.Point(10, 45);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(100, 20);
            this.labelControl10.Text = "Pedido / cola";
            this.txtInfPedido.Location = new System.Drawing.Point(120, 42);
            this.txtInfPedido.Name = "txtInfPedido";
            this.txtInfPedido.ReadOnly = true;
            this.txtInfPedido.Size = new System.Drawing.Size(100, 20);
            this.txtDescripcionCola.Location = new System.Drawing.Point(230, 42);
            this.txtDescripcionCola.Name = "txtDescripcionCola";
            this.txtDescripcionCola.ReadOnly = true;
            this.txtDescripcionCola.Size = new System.Drawing.Size(210, 20);
            // 
            // labelControl14, txtInfCliente
            // 
            this.labelControl14.Location = new System.Drawing.Point(10, 73);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(100, 20);
            this.labelControl14.Text = "Cliente";
            this.txtInfCliente.Location = new System.Drawing.Point(120, 70);
            this.txtInfCliente.Name = "txtInfCliente";
            this.txtInfCliente.ReadOnly = true;
            this.txtInfCliente.Size = new System.Drawing.Size(320, 20);
            // 
            // labelControl15, txtInfTelefono
            // 
            this.labelControl15.Location = new System.Drawing.Point(10, 101);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(100, 20);
            this.labelControl15.Text = "Teléfono";
            this.txtInfTelefono.Location = new System.Drawing.Point(120, 98);
            this.txtInfTelefono.Name = "txtInfTelefono";
            this.txtInfTelefono.ReadOnly = true;
            this.txtInfTelefono.Size = new System.Drawing.Size(320, 20);
            // 
            // labelControl16, txtInfDireccion
            // 
            this.labelControl16.Location = new System.Drawing.Point(10, 129);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(100, 20);
            this.labelControl16.Text = "Dirección";
            this.txtInfDireccion.Location = new System.Drawing.Point(120, 126);
            this.txtInfDireccion.Multiline = true;
            this.txtInfDireccion.Name = "txtInfDireccion";
            this.txtInfDireccion.ReadOnly = true;
            this.txtInfDireccion.Size = new System.Drawing.Size(320, 50);
            // 
            // popupRuterosSinRegresar
            // 
            this.popupRuterosSinRegresar.Controls.Add(this.flyoutPanelControl3);
            this.popupRuterosSinRegresar.Name = "popupRuterosSinRegresar";
            this.popupRuterosSinRegresar.OwnerControl = this;
            this.popupRuterosSinRegresar.Size = new System.Drawing.Size(450, 300);
            // 
            // flyoutPanelControl3
            // 
            this.flyoutPanelControl3.Controls.Add(this.ctlRuterosSinRegresar1);
            this.flyoutPanelControl3.Controls.Add(this.panel3);
            this.flyoutPanelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl3.FlyoutPanel = this.popupRuterosSinRegresar;
            this.flyoutPanelControl3.Name = "flyoutPanelControl3";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.SteelBlue;
            this.panel3.Controls.Add(this.textEdit2);
            this.panel3.Controls.Add(this.cmdCerrarRuterosSinRegresar);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(450, 30);
            // 
            // textEdit2
            // 
            this.textEdit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.ReadOnly = true;
            this.textEdit2.Text = "RUTEROS SIN REGRESAR";
            // 
            // cmdCerrarRuterosSinRegresar
            // 
            this.cmdCerrarRuterosSinRegresar.BackColor = System.Drawing.Color.Firebrick;
            this.cmdCerrarRuterosSinRegresar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdCerrarRuterosSinRegresar.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdCerrarRuterosSinRegresar.EditValue = global::Administracion_de_Ruteros.Properties.Resources.cerrar;
            this.cmdCerrarRuterosSinRegresar.Name = "cmdCerrarRuterosSinRegresar";
            this.cmdCerrarRuterosSinRegresar.Size = new System.Drawing.Size(30, 30);
            this.cmdCerrarRuterosSinRegresar.Click += new System.EventHandler(this.cmdCerrarRuterosSinRegresar_Click);
            // 
            // ctlRuterosSinRegresar1
            // 
            this.ctlRuterosSinRegresar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlRuterosSinRegresar1.Name = "ctlRuterosSinRegresar1";
            // 
            // popupReportes
            // 
            this.popupReportes.Controls.Add(this.flyoutPanelControl5);
            this.popupReportes.Name = "popupReportes";
            this.popupReportes.OwnerControl = this;
            this.popupReportes.Size = new System.Drawing.Size(770, 135);
            // 
            // flyoutPanelControl5
            // 
            this.flyoutPanelControl5.Controls.Add(this.ctlMenuReportesRuteros1);
            this.flyoutPanelControl5.Controls.Add(this.panel8);
            this.flyoutPanelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl5.FlyoutPanel = this.popupReportes;
            this.flyoutPanelControl5.Name = "flyoutPanelControl5";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.SteelBlue;
            this.panel8.Controls.Add(this.textEdit4);
            this.panel8.Controls.Add(this.popupCerarReporte);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(770, 30);
            // 
            // textEdit4
            // 
            this.textEdit4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.ReadOnly = true;
            this.textEdit4.Text = "REPORTES";
            // 
            // popupCerarReporte
            // 
            this.popupCerarReporte.BackColor = System.Drawing.Color.Firebrick;
            this.popupCerarReporte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.popupCerarReporte.Dock = System.Windows.Forms.DockStyle.Right;
            this.popupCerarReporte.EditValue = global::Administracion_de_Ruteros.Properties.Resources.cerrar;
            this.popupCerarReporte.Name = "popupCerarReporte";
            this.popupCerarReporte.Size = new System.Drawing.Size(30, 30);
            this.popupCerarReporte.Click += new System.EventHandler(this.cmdCerrarPopup_Click);
            // 
            // ctlMenuReportesRuteros1
            // 
            this.ctlMenuReportesRuteros1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlMenuReportesRuteros1.Name = "ctlMenuReportesRuteros1";
            // 
            // popupSeleccion
            // 
            this.popupSeleccion.Controls.Add(this.flyoutPanelControl6);
            this.popupSeleccion.Name = "popupSeleccion";
            this.popupSeleccion.OwnerControl = this;
            this.popupSeleccion.Size = new System.Drawing.Size(310, 340);
            // 
            // flyoutPanelControl6
            // 
            this.flyoutPanelControl6.Controls.Add(this.panel10);
            this.flyoutPanelControl6.Controls.Add(this.panel11);
            this.flyoutPanelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl6.FlyoutPanel = this.popupSeleccion;
            this.flyoutPanelControl6.Name = "flyoutPanelControl6";
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.SteelBlue;
            this.panel11.Controls.Add(this.cmdSeleccion);
            this.panel11.Controls.Add(this.pictureEdit4);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(310, 30);
            // 
            // cmdSeleccion
            // 
            this.cmdSeleccion.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdSeleccion.EditValue = global::Administracion_de_Ruteros.Properties.Resources.calendario_diario;
            this.cmdSeleccion.Name = "cmdSeleccion";
            this.cmdSeleccion.Size = new System.Drawing.Size(30, 30);
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.BackColor = System.Drawing.Color.Firebrick;
            this.pictureEdit4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit4.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureEdit4.EditValue = global::Administracion_de_Ruteros.Properties.Resources.cerrar;
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Size = new System.Drawing.Size(30, 30);
            this.pictureEdit4.Click += new System.EventHandler(this.cmdCerrarPopup_Click);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.ctlSeleccionRutero2);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Name = "panel10";
            // 
            // ctlSeleccionRutero2
            // 
            this.ctlSeleccionRutero2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlSeleccionRutero2.Name = "ctlSeleccionRutero2";
            // 
            // popupRequisiciones
            // 
            this.popupRequisiciones.Controls.Add(this.flyoutPanelControl7);
            this.popupRequisiciones.Name = "popupRequisiciones";
            this.popupRequisiciones.OwnerControl = this;
            this.popupRequisiciones.Size = new System.Drawing.Size(480, 300);
            // 
            // flyoutPanelControl7
            // 
            this.flyoutPanelControl7.Controls.Add(this.ctl_requisiciones1);
            this.flyoutPanelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl7.FlyoutPanel = this.popupRequisiciones;
            this.flyoutPanelControl7.Name = "flyoutPanelControl7";
            // 
            // ctl_requisiciones1
            // 
            this.ctl_requisiciones1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctl_requisiciones1.Name = "ctl_requisiciones1";
            this.ctl_requisiciones1.cerrar_fly += new System.EventHandler(this.ctl_requisiciones1_cerrar_fly);
            // 
            // popupActualizarDatos
            // 
            this.popupActualizarDatos.Controls.Add(this.flyoutPanelControl8);
            this.popupActualizarDatos.Name = "popupActualizarDatos";
            this.popupActualizarDatos.OwnerControl = this;
            this.popupActualizarDatos.Size = new System.Drawing.Size(420, 230);
            // 
            // flyoutPanelControl8
            // 
            this.flyoutPanelControl8.Controls.Add(this.pictureBox1);
            this.flyoutPanelControl8.Controls.Add(this.popupActualizarDatostxtCliente);
            this.flyoutPanelControl8.Controls.Add(this.pictureBox2);
            this.flyoutPanelControl8.Controls.Add(this.popupActualizarDatostxtDireccion);
            this.flyoutPanelControl8.Controls.Add(this.pictureBox3);
            this.flyoutPanelControl8.Controls.Add(this.popupActualizarDatostxtTelefono);
            this.flyoutPanelControl8.Controls.Add(this.pictureBox4);
            this.flyoutPanelControl8.Controls.Add(this.popupActualizarDatostxtContacto);
            this.flyoutPanelControl8.Controls.Add(this.cmdActualizarDatos);
            this.flyoutPanelControl8.Controls.Add(this.picActualizado);
            this.flyoutPanelControl8.Controls.Add(this.panel12);
            this.flyoutPanelControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl8.FlyoutPanel = this.popupActualizarDatos;
            this.flyoutPanelControl8.Name = "flyoutPanelControl8";
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.SteelBlue;
            this.panel12.Controls.Add(this.textEdit5);
            this.panel12.Controls.Add(this.pictureEdit1);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(420, 30);
            // 
            // textEdit5
            // 
            this.textEdit5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.ReadOnly = true;
            this.textEdit5.Text = "ACTUALIZAR DATOS DE CONTACTO";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.BackColor = System.Drawing.Color.Firebrick;
            this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureEdit1.EditValue = global::Administracion_de_Ruteros.Properties.Resources.cerrar;
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Size = new System.Drawing.Size(30, 30);
            this.pictureEdit1.Click += new System.EventHandler(this.cmdCerrarPopup_Click);
            // 
            // pictureBox1..4 and the contact fields
            // 
            this.pictureBox1.Image = global::Administracion_de_Ruteros.Properties.Resources.user__1_;
            this.pictureBox1.Location = new System.Drawing.Point(10, 42);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.popupActualizarDatostxtCliente.Location = new System.Drawing.Point(40, 42);
            this.popupActualizarDatostxtCliente.Name = "popupActualizarDatostxtCliente";
            this.popupActualizarDatostxtCliente.Size = new System.Drawing.Size(360, 20);
            this.pictureBox2.Image = global::Administracion_de_Ruteros.Properties.Resources.ubicacion;
            this.pictureBox2.Location = new System.Drawing.Point(10, 70);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(20, 20);
            this.popupActualizarDatostxtDireccion.Location = new System.Drawing.Point(40, 70);
            this.popupActualizarDatostxtDireccion.Name = "popupActualizarDatostxtDireccion";
            this.popupActualizarDatostxtDireccion.Size = new System.Drawing.Size(360, 20);
            this.pictureBox3.Image = global::Administracion_de_Ruteros.Properties.Resources.user_phone_16;
            this.pictureBox3.Location = new System.Drawing.Point(10, 98);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(20, 20);
            this.popupActualizarDatostxtTelefono.Location = new System.Drawing.Point(40, 98);
            this.popupActualizarDatostxtTelefono.Name = "popupActualizarDatostxtTelefono";
            this.popupActualizarDatostxtTelefono.Size = new System.Drawing.Size(360, 20);
            this.pictureBox4.Image = global::Administracion_de_Ruteros.Properties.Resources.icon_contacto_16;
            this.pictureBox4.Location = new System.Drawing.Point(10, 126);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(20, 20);
            this.popupActualizarDatostxtContacto.Location = new System.Drawing.Point(40, 126);
            this.popupActualizarDatostxtContacto.Name = "popupActualizarDatostxtContacto";
            this.popupActualizarDatostxtContacto.Size = new System.Drawing.Size(360, 20);
            // 
            // cmdActualizarDatos, picActualizado
            // 
            this.cmdActualizarDatos.Location = new System.Drawing.Point(280, 165);
            this.cmdActualizarDatos.Name = "cmdActualizarDatos";
            this.cmdActualizarDatos.Size = new System.Drawing.Size(120, 35);
            this.cmdActualizarDatos.Text = "ACTUALIZAR";
            this.cmdActualizarDatos.Click += new System.EventHandler(this.cmdActualizarDatos_Click);
            this.picActualizado.Image = global::Administracion_de_Ruteros.Properties.Resources.success;
            this.picActualizado.Location = new System.Drawing.Point(240, 170);
            this.picActualizado.Name = "picActualizado";
            this.picActualizado.Size = new System.Drawing.Size(25, 25);
            this.picActualizado.Visible = false;
            // 
            // popupTareasRealizadas
            // 
            this.popupTareasRealizadas.Controls.Add(this.flyoutPanelControl4);
            this.popupTareasRealizadas.Name = "popupTareasRealizadas";
            this.popupTareasRealizadas.OwnerControl = this;
            this.popupTareasRealizadas.Size = new System.Drawing.Size(450, 320);
            // 
            // flyoutPanelControl4
            // 
            this.flyoutPanelControl4.Controls.Add(this.ctlTareaRealizadas1);
            this.flyoutPanelControl4.Controls.Add(this.panel4);
            this.flyoutPanelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl4.FlyoutPanel = this.popupTareasRealizadas;
            this.flyoutPanelControl4.Name = "flyoutPanelControl4";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.SteelBlue;
            this.panel4.Controls.Add(this.textEdit3);
            this.panel4.Controls.Add(this.pictureEdit3);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(450, 30);
            // 
            // textEdit3
            // 
            this.textEdit3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.ReadOnly = true;
            this.textEdit3.Text = "TAREAS REALIZADAS";
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.BackColor = System.Drawing.Color.Firebrick;
            this.pictureEdit3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit3.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureEdit3.EditValue = global::Administracion_de_Ruteros.Properties.Resources.cerrar;
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Size = new System.Drawing.Size(30, 30);
            this.pictureEdit3.Click += new System.EventHandler(this.cmdCerrarTareasRealizadas_Click);
            // 
            // ctlTareaRealizadas1
            // 
            this.ctlTareaRealizadas1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlTareaRealizadas1.Name = "ctlTareaRealizadas1";
            // 
            // popupComentariosDemora
            // 
            this.popupComentariosDemora.Controls.Add(this.flyoutPanelControl9);
            this.popupComentariosDemora.Name = "popupComentariosDemora";
            this.popupComentariosDemora.OwnerControl = this;
            this.popupComentariosDemora.Size = new System.Drawing.Size(420, 200);
            // 
            // flyoutPanelControl9
            // 
            this.flyoutPanelControl9.Controls.Add(this.txtTareaId_PopupComentarioDemora);
            this.flyoutPanelControl9.Controls.Add(this.pictureBox6);
            this.flyoutPanelControl9.Controls.Add(this.txtComentarioDemora);
            this.flyoutPanelControl9.Controls.Add(this.cmdRegistrarComentario);
            this.flyoutPanelControl9.Controls.Add(this.imgComentarioPosteado);
            this.flyoutPanelControl9.Controls.Add(this.panel13);
            this.flyoutPanelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl9.FlyoutPanel = this.popupComentariosDemora;
            this.flyoutPanelControl9.Name = "flyoutPanelControl9";
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.SteelBlue;
            this.panel13.Controls.Add(this.textEdit11);
            this.panel13.Controls.Add(this.cmdCerrarPopupComentarioDemora);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(420, 30);
            // 
            // textEdit11
            // 
            this.textEdit11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit11.Name = "textEdit11";
            this.textEdit11.ReadOnly = true;
            this.textEdit11.Text = "COMENTARIO DE DEMORA";
            // 
            // cmdCerrarPopupComentarioDemora
            // 
            this.cmdCerrarPopupComentarioDemora.BackColor = System.Drawing.Color.Firebrick;
            this.cmdCerrarPopupComentarioDemora.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdCerrarPopupComentarioDemora.EditValue = global::Administracion_de_Ruteros.Properties.Resources.cerrar;
            this.cmdCerrarPopupComentarioDemora.Name = "cmdCerrarPopupComentarioDemora";
            this.cmdCerrarPopupComentarioDemora.Size = new System.Drawing.Size(30, 30);
            this.cmdCerrarPopupComentarioDemora.Click += new System.EventHandler(this.cmdCerrarPopup_Click);
            // 
            // txtTareaId_PopupComentarioDemora, pictureBox6, txtComentarioDemora
            // 
            this.txtTareaId_PopupComentarioDemora.Location = new System.Drawing.Point(40, 40);
            this.txtTareaId_PopupComentarioDemora.Name = "txtTareaId_PopupComentarioDemora";
            this.txtTareaId_PopupComentarioDemora.Size = new System.Drawing.Size(360, 20);
            this.pictureBox6.Image = global::Administracion_de_Ruteros.Properties.Resources.comentarios;
            this.pictureBox6.Location = new System.Drawing.Point(10, 65);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(20, 20);
            this.txtComentarioDemora.Location = new System.Drawing.Point(40, 65);
            this.txtComentarioDemora.Multiline = true;
            this.txtComentarioDemora.Name = "txtComentarioDemora";
            this.txtComentarioDemora.Size = new System.Drawing.Size(360, 70);
            // 
            // cmdRegistrarComentario, imgComentarioPosteado
            // 
            this.cmdRegistrarComentario.Location = new System.Drawing.Point(280, 145);
            this.cmdRegistrarComentario.Name = "cmdRegistrarComentario";
            this.cmdRegistrarComentario.Size = new System.Drawing.Size(120, 35);
            this.cmdRegistrarComentario.Text = "REGISTRAR";
            this.cmdRegistrarComentario.Click += new System.EventHandler(this.cmdRegistrarComentario_Click);
            this.imgComentarioPosteado.Image = global::Administracion_de_Ruteros.Properties.Resources.success;
            this.imgComentarioPosteado.Location = new System.Drawing.Point(240, 150);
            this.imgComentarioPosteado.Name = "imgComentarioPosteado";
            this.imgComentarioPosteado.Size = new System.Drawing.Size(25, 25);
            this.imgComentarioPosteado.Visible = false;
            // 
            // ctlPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.popupInconformidad);
            this.Controls.Add(this.popupInformacionAdicional);
            this.Controls.Add(this.popupRuterosSinRegresar);
            this.Controls.Add(this.popupReportes);
            this.Controls.Add(this.popupSeleccion);
            this.Controls.Add(this.popupRequisiciones);
            this.Controls.Add(this.popupActualizarDatos);
            this.Controls.Add(this.popupTareasRealizadas);
            this.Controls.Add(this.popupComentariosDemora);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Name = "ctlPrincipal";
            this.Size = new System.Drawing.Size(1353, 565);
            ((System.ComponentModel.ISupportInitialize)(this.TileRuteros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsRuteros1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gaugeControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupInconformidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupInformacionAdicional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupRuterosSinRegresar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupReportes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupSeleccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupRequisiciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupActualizarDatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupTareasRealizadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupComentariosDemora)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
