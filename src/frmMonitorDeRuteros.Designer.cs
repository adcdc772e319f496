namespace Administracion_de_Ruteros
{
    partial class frmMonitorDeRuteros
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMonitorDeRuteros));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tareas_pendientes", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn tarea_id4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tarea_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn descripcion4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn estado4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn asignado4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("asignado");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn tipo_cola4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_cola");
            Infragistics.Win.UltraWinGrid.UltraGridColumn tarea_completada4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tarea_completada");
            Infragistics.Win.UltraWinGrid.UltraGridColumn id4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn rutero_id4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rutero_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn asignado_por4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("asignado_por");
            Infragistics.Win.UltraWinGrid.UltraGridColumn estado_int4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado_int");
            Infragistics.Win.UltraWinGrid.UltraGridColumn fecha_entrega_solicitada4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_entrega_solicitada");
            Infragistics.Win.UltraWinGrid.UltraGridColumn clasificacion_estrellas_id4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion_estrellas_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn clasificacion4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn fecha_inicio_tarea4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_inicio_tarea");
            Infragistics.Win.UltraWinGrid.UltraGridColumn reasignar4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("reasignar");
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn tiempo_de_vida_s4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tiempo_de_vida_s");
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn info_adicional4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("info_adicional");
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn fecha_posteo4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_posteo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn hora_check_out4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hora_check_out");
            Infragistics.Win.UltraWinGrid.UltraGridColumn hora_check_in4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hora_check_in");
            Infragistics.Win.UltraWinGrid.UltraGridColumn eliminar4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eliminar");
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn interval_check4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("interval_check");
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn tiempo_de_vida4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tiempo_de_vida");
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn interval_check_s4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("interval_check_s");
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("cola_call_center", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn tarea_id3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tarea_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn descripcion3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn estado3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn asignado3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("asignado");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn tipo_cola3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_cola");
            Infragistics.Win.UltraWinGrid.UltraGridColumn tarea_completada3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tarea_completada");
            Infragistics.Win.UltraWinGrid.UltraGridColumn id3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn rutero_id3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rutero_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn asignado_por3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("asignado_por");
            Infragistics.Win.UltraWinGrid.UltraGridColumn estado_int3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado_int");
            Infragistics.Win.UltraWinGrid.UltraGridColumn fecha_entrega_solicitada3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_entrega_solicitada");
            Infragistics.Win.UltraWinGrid.UltraGridColumn clasificacion_estrellas_id3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion_estrellas_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn clasificacion3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn fecha_inicio_tarea3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_inicio_tarea");
            Infragistics.Win.UltraWinGrid.UltraGridColumn reasignar3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("reasignar");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn tiempo_de_vida_s3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tiempo_de_vida_s");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn info_adicional3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("info_adicional");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn fecha_posteo3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_posteo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn hora_check_out3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hora_check_out");
            Infragistics.Win.UltraWinGrid.UltraGridColumn hora_check_in3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hora_check_in");
            Infragistics.Win.UltraWinGrid.UltraGridColumn eliminar3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eliminar");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn interval_check3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("interval_check");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn tiempo_de_vida3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tiempo_de_vida");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn interval_check_s3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("interval_check_s");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn tracking3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tracking", 0);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn mapa3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mapa", 1);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ver_requisicion3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ver_requisicion", 2);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("cola_requisiciones", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn tarea_id2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tarea_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn descripcion2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn estado2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn asignado2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("asignado");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn tipo_cola2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_cola");
            Infragistics.Win.UltraWinGrid.UltraGridColumn tarea_completada2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tarea_completada");
            Infragistics.Win.UltraWinGrid.UltraGridColumn id2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn rutero_id2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rutero_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn asignado_por2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("asignado_por");
            Infragistics.Win.UltraWinGrid.UltraGridColumn estado_int2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado_int");
            Infragistics.Win.UltraWinGrid.UltraGridColumn fecha_entrega_solicitada2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_entrega_solicitada");
            Infragistics.Win.UltraWinGrid.UltraGridColumn clasificacion_estrellas_id2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion_estrellas_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn clasificacion2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn fecha_inicio_tarea2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_inicio_tarea");
            Infragistics.Win.UltraWinGrid.UltraGridColumn reasignar2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("reasignar");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn tiempo_de_vida_s2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tiempo_de_vida_s");
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn info_adicional2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("info_adicional");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn fecha_posteo2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_posteo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn hora_check_out2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hora_check_out");
            Infragistics.Win.UltraWinGrid.UltraGridColumn hora_check_in2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hora_check_in");
            Infragistics.Win.UltraWinGrid.UltraGridColumn eliminar2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eliminar");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn interval_check2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("interval_check");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn tiempo_de_vida2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tiempo_de_vida");
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn interval_check_s2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("interval_check_s");
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn tracking2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tracking", 0);
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("cola_ruta_fisica", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn tarea_id1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tarea_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn descripcion1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn estado1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn asignado1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("asignado");
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn tipo_cola1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_cola");
            Infragistics.Win.UltraWinGrid.UltraGridColumn tarea_completada1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tarea_completada");
            Infragistics.Win.UltraWinGrid.UltraGridColumn id1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn rutero_id1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rutero_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn asignado_por1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("asignado_por");
            Infragistics.Win.UltraWinGrid.UltraGridColumn estado_int1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado_int");
            Infragistics.Win.UltraWinGrid.UltraGridColumn fecha_entrega_solicitada1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_entrega_solicitada");
            Infragistics.Win.UltraWinGrid.UltraGridColumn clasificacion_estrellas_id1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion_estrellas_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn clasificacion1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn fecha_inicio_tarea1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_inicio_tarea");
            Infragistics.Win.UltraWinGrid.UltraGridColumn reasignar1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("reasignar");
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn tiempo_de_vida_s1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tiempo_de_vida_s");
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn info_adicional1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("info_adicional");
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn fecha_posteo1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_posteo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn hora_check_out1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hora_check_out");
            Infragistics.Win.UltraWinGrid.UltraGridColumn hora_check_in1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hora_check_in");
            Infragistics.Win.UltraWinGrid.UltraGridColumn eliminar1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eliminar");
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn interval_check1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("interval_check");
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn tiempo_de_vida1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tiempo_de_vida");
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn interval_check_s1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("interval_check_s");
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            this.TileRuteros = new Infragistics.Win.Misc.UltraTilePanel();
            this.dtFechaActual = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.cmdNextDay = new Infragistics.Win.Misc.UltraButton();
            this.cmdPreviousDay = new Infragistics.Win.Misc.UltraButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.cmdRutaFisica = new System.Windows.Forms.Button();
            this.cmdRequisiciones = new System.Windows.Forms.Button();
            this.cmdCallCenter = new System.Windows.Forms.Button();
            this.cmdTareasNormales = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabNormales = new System.Windows.Forms.TabPage();
            this.grNormal = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsAdministracionRuteros1 = new Administracion_de_Ruteros.dsAdministracionRuteros();
            this.tabCallCenter = new System.Windows.Forms.TabPage();
            this.txtLatitud = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.grCallCenter = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tabRequisiciones = new System.Windows.Forms.TabPage();
            this.flyoutPanel1 = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.ctl_requisicion1 = new Administracion_de_Ruteros.ReporteTareasRuteros.ctl_requisicion();
            this.grRequisiciones = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tabRutaFisica = new System.Windows.Forms.TabPage();
            this.grTareasRutaFisica = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cmdActualizar = new Infragistics.Win.Misc.UltraButton();
            this.cmdAdministrarTareasRuteros = new Infragistics.Win.Misc.UltraButton();
            this.cmdAgregarTareaACola = new Infragistics.Win.Misc.UltraButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timerParpadeoCero = new System.Windows.Forms.Timer(this.components);
            this.timerParpadeoUno = new System.Windows.Forms.Timer(this.components);
            this.timerParpadeoDos = new System.Windows.Forms.Timer(this.components);
            this.Cronometro = new System.Windows.Forms.Timer(this.components);
            this.Cronometro1 = new System.Windows.Forms.Timer(this.components);
            this.ultraTile1 = new Infragistics.Win.Misc.UltraTile();
            this.Cronometro2 = new System.Windows.Forms.Timer(this.components);
            this.cmdAbrirPantallaRutero = new Infragistics.Win.Misc.UltraButton();
            this.timerParpadeoTres = new System.Windows.Forms.Timer(this.components);
            this.Cronometro3 = new System.Windows.Forms.Timer(this.components);
            this.ultraTile2 = new Infragistics.Win.Misc.UltraTile();
            this.timerRangoCheckNormales = new System.Windows.Forms.Timer(this.components);
            this.timerRangoCheckCallCenter = new System.Windows.Forms.Timer(this.components);
            this.timerRangoCheckRequisiciones = new System.Windows.Forms.Timer(this.components);
            this.timerRangoCheckRutaFisica = new System.Windows.Forms.Timer(this.components);
            this.cmdVerMapaMision = new Infragistics.Win.Misc.UltraButton();
            this.txtLongitud = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.TileRuteros)).BeginInit();
            this.TileRuteros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaActual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabNormales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAdministracionRuteros1)).BeginInit();
            this.tabCallCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatitud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grCallCenter)).BeginInit();
            this.tabRequisiciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanel1)).BeginInit();
            this.flyoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grRequisiciones)).BeginInit();
            this.tabRutaFisica.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grTareasRutaFisica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongitud)).BeginInit();
            this.SuspendLayout();
            // 
            // TileRuteros
            // 
            this.TileRuteros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TileRuteros.Location = new System.Drawing.Point(0, 0);
            this.TileRuteros.Name = "TileRuteros";
            this.TileRuteros.NormalModeDimensions = new System.Drawing.Size(0, 0);
            this.TileRuteros.Size = new System.Drawing.Size(358, 511);
            this.TileRuteros.TabIndex = 0;
            this.TileRuteros.TileStateChanged += new Infragistics.Win.Misc.TileStateChangedEventHandler(this.TileRuteros_TileStateChanged);
            // 
            // dtFechaActual
            // 
            appearance4.TextHAlignAsString = "Center";
            this.dtFechaActual.Appearance = appearance4;
            this.dtFechaActual.DateButtons.Add(dateButton1);
            this.dtFechaActual.Location = new System.Drawing.Point(211, 5);
            this.dtFechaActual.Name = "dtFechaActual";
            this.dtFechaActual.NonAutoSizeHeight = 21;
            this.dtFechaActual.ReadOnly = true;
            this.dtFechaActual.Size = new System.Drawing.Size(121, 21);
            this.dtFechaActual.TabIndex = 1;
            this.dtFechaActual.Value = new System.DateTime(2018, 8, 29, 0, 0, 0, 0);
            // 
            // cmdNextDay
            // 
            appearance1.Image = ((object)(resources.GetObject("appearance4.Image")));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.cmdNextDay.Appearance = appearance1;
            this.cmdNextDay.Location = new System.Drawing.Point(338, 2);
            this.cmdNextDay.Name = "cmdNextDay";
            this.cmdNextDay.Size = new System.Drawing.Size(41, 27);
            this.cmdNextDay.TabIndex = 2;
            this.cmdNextDay.Click += new System.EventHandler(this.cmdNextDay_Click);
            // 
            // cmdPreviousDay
            // 
            appearance2.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.cmdPreviousDay.Appearance = appearance2;
            this.cmdPreviousDay.Location = new System.Drawing.Point(164, 2);
            this.cmdPreviousDay.Name = "cmdPreviousDay";
            this.cmdPreviousDay.Size = new System.Drawing.Size(41, 27);
            this.cmdPreviousDay.TabIndex = 3;
            this.cmdPreviousDay.Click += new System.EventHandler(this.cmdPreviousDay_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Location = new System.Drawing.Point(1, 31);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.TileRuteros);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.cmdRutaFisica);
            this.splitContainer1.Panel2.Controls.Add(this.cmdRequisiciones);
            this.splitContainer1.Panel2.Controls.Add(this.cmdCallCenter);
            this.splitContainer1.Panel2.Controls.Add(this.cmdTareasNormales);
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(983, 513);
            this.splitContainer1.SplitterDistance = 360;
            this.splitContainer1.SplitterWidth = 10;
            this.splitContainer1.TabIndex = 5;
            // 
            // cmdRutaFisica
            // 
            this.cmdRutaFisica.BackColor = System.Drawing.Color.LightPink;
            this.cmdRutaFisica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdRutaFisica.Location = new System.Drawing.Point(464, 0);
            this.cmdRutaFisica.Name = "cmdRutaFisica";
            this.cmdRutaFisica.Size = new System.Drawing.Size(140, 28);
            this.cmdRutaFisica.TabIndex = 4;
            this.cmdRutaFisica.Text = "Ruta Fisica";
            this.cmdRutaFisica.UseVisualStyleBackColor = false;
            this.cmdRutaFisica.Click += new System.EventHandler(this.cmdRutaFisica_Click);
            // 
            // cmdRequisiciones
            // 
            this.cmdRequisiciones.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.cmdRequisiciones.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdRequisiciones.Location = new System.Drawing.Point(154, 0);
            this.cmdRequisiciones.Name = "cmdRequisiciones";
            this.cmdRequisiciones.Size = new System.Drawing.Size(147, 28);
            this.cmdRequisiciones.TabIndex = 2;
            this.cmdRequisiciones.Text = "Requisiciones";
            this.cmdRequisiciones.UseVisualStyleBackColor = false;
            this.cmdRequisiciones.Click += new System.EventHandler(this.cmdRequisiciones_Click);
            // 
            // cmdCallCenter
            // 
            this.cmdCallCenter.BackColor = System.Drawing.Color.LightSkyBlue;
            this.cmdCallCenter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCallCenter.Location = new System.Drawing.Point(1, 0);
            this.cmdCallCenter.Name = "cmdCallCenter";
            this.cmdCallCenter.Size = new System.Drawing.Size(140, 28);
            this.cmdCallCenter.TabIndex = 1;
            this.cmdCallCenter.Text = "Call Center";
            this.cmdCallCenter.UseVisualStyleBackColor = false;
            this.cmdCallCenter.Click += new System.EventHandler(this.cmdCallCenter_Click);
            // 
            // cmdTareasNormales
            // 
            this.cmdTareasNormales.BackColor = System.Drawing.Color.LightSalmon;
            this.cmdTareasNormales.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdTareasNormales.Location = new System.Drawing.Point(312, 0);
            this.cmdTareasNormales.Name = "cmdTareasNormales";
            this.cmdTareasNormales.Size = new System.Drawing.Size(142, 28);
            this.cmdTareasNormales.TabIndex = 3;
            this.cmdTareasNormales.Text = "Tareas Normales";
            this.cmdTareasNormales.UseVisualStyleBackColor = false;
            this.cmdTareasNormales.Click += new System.EventHandler(this.cmdTareasNormales_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.AllowDrop = true;
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabNormales);
            this.tabControl1.Controls.Add(this.tabCallCenter);
            this.tabControl1.Controls.Add(this.tabRequisiciones);
            this.tabControl1.Controls.Add(this.tabRutaFisica);
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.ItemSize = new System.Drawing.Size(0, 25);
            this.tabControl1.Location = new System.Drawing.Point(0, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(588, 511);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 5;
            // 
            // tabNormales
            // 
            this.tabNormales.BackColor = System.Drawing.Color.Transparent;
            this.tabNormales.Controls.Add(this.grNormal);
            this.tabNormales.Location = new System.Drawing.Point(4, 29);
            this.tabNormales.Name = "tabNormales";
            this.tabNormales.Padding = new System.Windows.Forms.Padding(3);
            this.tabNormales.Size = new System.Drawing.Size(580, 478);
            this.tabNormales.TabIndex = 0;
            this.tabNormales.Text = "Tareas Normales";
            this.tabNormales.UseVisualStyleBackColor = true;
            // 
            // grNormal
            // 
            this.grNormal.AllowDrop = true;
            this.grNormal.DataMember = "tareas_pendientes";
            this.grNormal.DataSource = this.dsAdministracionRuteros1;
            this.grNormal.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            tarea_id4.Header.VisiblePosition = 0;
            tarea_id4.Hidden = true;
            tarea_id4.Width = 40;
            appearance24.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            descripcion4.CellButtonAppearance = appearance24;
            descripcion4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            descripcion4.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            descripcion4.Header.Caption = "Descripción";
            descripcion4.Header.VisiblePosition = 1;
            descripcion4.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            descripcion4.RowLayoutColumnInfo.OriginX = 0;
            descripcion4.RowLayoutColumnInfo.OriginY = 0;
            descripcion4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(275, 36);
            descripcion4.RowLayoutColumnInfo.SpanX = 2;
            descripcion4.RowLayoutColumnInfo.SpanY = 4;
            descripcion4.Width = 54;
            estado4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            estado4.CellAppearance = appearance25;
            estado4.Header.Caption = "Estado";
            estado4.Header.VisiblePosition = 2;
            estado4.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            estado4.RowLayoutColumnInfo.OriginX = 4;
            estado4.RowLayoutColumnInfo.OriginY = 8;
            estado4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(164, 18);
            estado4.RowLayoutColumnInfo.SpanX = 4;
            estado4.RowLayoutColumnInfo.SpanY = 2;
            estado4.Width = 79;
            asignado4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance26.FontData.BoldAsString = "True";
            appearance26.ForeColor = System.Drawing.Color.RoyalBlue;
            appearance26.TextVAlignAsString = "Middle";
            asignado4.CellAppearance = appearance26;
            appearance27.TextVAlignAsString = "Middle";
            asignado4.CellButtonAppearance = appearance27;
            asignado4.Header.Caption = "Asignado A";
            asignado4.Header.VisiblePosition = 3;
            asignado4.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            asignado4.RowLayoutColumnInfo.OriginX = 2;
            asignado4.RowLayoutColumnInfo.OriginY = 6;
            asignado4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(164, 25);
            asignado4.RowLayoutColumnInfo.SpanX = 6;
            asignado4.RowLayoutColumnInfo.SpanY = 2;
            asignado4.Width = 58;
            tipo_cola4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            tipo_cola4.Header.Caption = "Tipo Cola";
            tipo_cola4.Header.VisiblePosition = 4;
            tipo_cola4.Hidden = true;
            tipo_cola4.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            tipo_cola4.RowLayoutColumnInfo.OriginX = 2;
            tipo_cola4.RowLayoutColumnInfo.OriginY = 2;
            tipo_cola4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(127, 0);
            tipo_cola4.RowLayoutColumnInfo.SpanX = 2;
            tipo_cola4.RowLayoutColumnInfo.SpanY = 2;
            tipo_cola4.Width = 72;
            tarea_completada4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            tarea_completada4.Header.VisiblePosition = 5;
            tarea_completada4.Hidden = true;
            tarea_completada4.Width = 87;
            id4.Header.VisiblePosition = 6;
            id4.Hidden = true;
            id4.Width = 53;
            rutero_id4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            rutero_id4.Header.VisiblePosition = 7;
            rutero_id4.Hidden = true;
            rutero_id4.Width = 99;
            asignado_por4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            asignado_por4.Header.Caption = "Asignado Por";
            asignado_por4.Header.VisiblePosition = 8;
            asignado_por4.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            asignado_por4.RowLayoutColumnInfo.OriginX = 4;
            asignado_por4.RowLayoutColumnInfo.OriginY = 0;
            asignado_por4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(164, 0);
            asignado_por4.RowLayoutColumnInfo.SpanX = 4;
            asignado_por4.RowLayoutColumnInfo.SpanY = 2;
            asignado_por4.Width = 63;
            estado_int4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            estado_int4.Header.VisiblePosition = 9;
            estado_int4.Hidden = true;
            estado_int4.Width = 60;
            fecha_entrega_solicitada4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            fecha_entrega_solicitada4.Format = "dd/MM/yyyy hh:mm:ss tt";
            fecha_entrega_solicitada4.Header.VisiblePosition = 10;
            fecha_entrega_solicitada4.Hidden = true;
            fecha_entrega_solicitada4.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            fecha_entrega_solicitada4.RowLayoutColumnInfo.OriginX = 0;
            fecha_entrega_solicitada4.RowLayoutColumnInfo.OriginY = 2;
            fecha_entrega_solicitada4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(160, 0);
            fecha_entrega_solicitada4.RowLayoutColumnInfo.SpanX = 2;
            fecha_entrega_solicitada4.RowLayoutColumnInfo.SpanY = 2;
            fecha_entrega_solicitada4.Width = 107;
            clasificacion_estrellas_id4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            clasificacion_estrellas_id4.Header.VisiblePosition = 11;
            clasificacion_estrellas_id4.Hidden = true;
            clasificacion_estrellas_id4.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            clasificacion_estrellas_id4.RowLayoutColumnInfo.OriginX = 2;
            clasificacion_estrellas_id4.RowLayoutColumnInfo.OriginY = 2;
            clasificacion_estrellas_id4.RowLayoutColumnInfo.SpanX = 2;
            clasificacion_estrellas_id4.RowLayoutColumnInfo.SpanY = 2;
            clasificacion4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            clasificacion4.Header.VisiblePosition = 12;
            clasificacion4.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            clasificacion4.RowLayoutColumnInfo.OriginX = 4;
            clasificacion4.RowLayoutColumnInfo.OriginY = 2;
            clasificacion4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(71, 18);
            clasificacion4.RowLayoutColumnInfo.SpanX = 1;
            clasificacion4.RowLayoutColumnInfo.SpanY = 2;
            fecha_inicio_tarea4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            fecha_inicio_tarea4.Format = "dd/MM/yyyy HH:mm:ss tt";
            fecha_inicio_tarea4.Header.VisiblePosition = 13;
            fecha_inicio_tarea4.Hidden = true;
            reasignar4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance58.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance58.ImageVAlign = Infragistics.Win.VAlign.Middle;
            reasignar4.CellAppearance = appearance58;
            appearance59.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance59.ImageVAlign = Infragistics.Win.VAlign.Middle;
            reasignar4.CellButtonAppearance = appearance59;
            reasignar4.Header.Caption = "Reasignar";
            reasignar4.Header.VisiblePosition = 14;
            reasignar4.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            reasignar4.RowLayoutColumnInfo.OriginX = 8;
            reasignar4.RowLayoutColumnInfo.OriginY = 0;
            reasignar4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(44, 54);
            reasignar4.RowLayoutColumnInfo.SpanX = 1;
            reasignar4.RowLayoutColumnInfo.SpanY = 6;
            reasignar4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            appearance60.FontData.BoldAsString = "True";
            appearance60.FontData.SizeInPoints = 10F;
            tiempo_de_vida_s4.CellAppearance = appearance60;
            tiempo_de_vida_s4.Header.VisiblePosition = 15;
            tiempo_de_vida_s4.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            tiempo_de_vida_s4.RowLayoutColumnInfo.OriginX = 0;
            tiempo_de_vida_s4.RowLayoutColumnInfo.OriginY = 6;
            tiempo_de_vida_s4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(275, 0);
            tiempo_de_vida_s4.RowLayoutColumnInfo.SpanX = 2;
            tiempo_de_vida_s4.RowLayoutColumnInfo.SpanY = 2;
            info_adicional4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance61.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            info_adicional4.CellAppearance = appearance61;
            info_adicional4.Header.VisiblePosition = 17;
            info_adicional4.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            info_adicional4.RowLayoutColumnInfo.OriginX = 0;
            info_adicional4.RowLayoutColumnInfo.OriginY = 8;
            info_adicional4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(275, 18);
            info_adicional4.RowLayoutColumnInfo.SpanX = 2;
            info_adicional4.RowLayoutColumnInfo.SpanY = 2;
            fecha_posteo4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            fecha_posteo4.Format = "dd/MM/yyyy HH:mm:ss tt";
            fecha_posteo4.Header.VisiblePosition = 18;
            fecha_posteo4.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            fecha_posteo4.RowLayoutColumnInfo.OriginX = 0;
            fecha_posteo4.RowLayoutColumnInfo.OriginY = 4;
            fecha_posteo4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(155, 0);
            fecha_posteo4.RowLayoutColumnInfo.SpanX = 1;
            fecha_posteo4.RowLayoutColumnInfo.SpanY = 2;
            hora_check_out4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            hora_check_out4.Format = "HH:mm:ss tt";
            hora_check_out4.Header.VisiblePosition = 19;
            hora_check_out4.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            hora_check_out4.RowLayoutColumnInfo.OriginX = 1;
            hora_check_out4.RowLayoutColumnInfo.OriginY = 4;
            hora_check_out4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(120, 0);
            hora_check_out4.RowLayoutColumnInfo.SpanX = 1;
            hora_check_out4.RowLayoutColumnInfo.SpanY = 2;
            hora_check_in4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            hora_check_in4.Format = "HH:mm:ss tt";
            hora_check_in4.Header.VisiblePosition = 20;
            hora_check_in4.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            hora_check_in4.RowLayoutColumnInfo.OriginX = 3;
            hora_check_in4.RowLayoutColumnInfo.OriginY = 5;
            hora_check_in4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(71, 18);
            hora_check_in4.RowLayoutColumnInfo.SpanX = 2;
            hora_check_in4.RowLayoutColumnInfo.SpanY = 1;
            appearance62.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance62.ImageVAlign = Infragistics.Win.VAlign.Middle;
            eliminar4.CellAppearance = appearance62;
            appearance63.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance63.ImageVAlign = Infragistics.Win.VAlign.Middle;
            eliminar4.CellButtonAppearance = appearance63;
            eliminar4.Header.VisiblePosition = 21;
            eliminar4.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            eliminar4.RowLayoutColumnInfo.OriginX = 8;
            eliminar4.RowLayoutColumnInfo.OriginY = 6;
            eliminar4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(44, 43);
            eliminar4.RowLayoutColumnInfo.SpanX = 1;
            eliminar4.RowLayoutColumnInfo.SpanY = 3;
            eliminar4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            appearance64.FontData.BoldAsString = "True";
            appearance64.FontData.SizeInPoints = 10F;
            appearance64.TextHAlignAsString = "Center";
            appearance64.TextVAlignAsString = "Bottom";
            interval_check4.CellAppearance = appearance64;
            interval_check4.Header.VisiblePosition = 22;
            interval_check4.Hidden = true;
            interval_check4.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            interval_check4.RowLayoutColumnInfo.OriginX = 5;
            interval_check4.RowLayoutColumnInfo.OriginY = 3;
            interval_check4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(80, 39);
            interval_check4.RowLayoutColumnInfo.SpanX = 3;
            interval_check4.RowLayoutColumnInfo.SpanY = 3;
            tiempo_de_vida4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance65.FontData.BoldAsString = "True";
            appearance65.FontData.SizeInPoints = 12F;
            tiempo_de_vida4.CellAppearance = appearance65;
            tiempo_de_vida4.Format = "HH:mm:ss";
            tiempo_de_vida4.Header.VisiblePosition = 16;
            tiempo_de_vida4.Hidden = true;
            tiempo_de_vida4.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            tiempo_de_vida4.RowLayoutColumnInfo.OriginX = 0;
            tiempo_de_vida4.RowLayoutColumnInfo.OriginY = 6;
            tiempo_de_vida4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(340, 18);
            tiempo_de_vida4.RowLayoutColumnInfo.SpanX = 2;
            tiempo_de_vida4.RowLayoutColumnInfo.SpanY = 1;
            appearance66.FontData.BoldAsString = "True";
            appearance66.FontData.SizeInPoints = 9F;
            appearance66.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance66.ImageVAlign = Infragistics.Win.VAlign.Middle;
            interval_check_s4.CellAppearance = appearance66;
            interval_check_s4.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            interval_check_s4.Header.VisiblePosition = 23;
            interval_check_s4.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            interval_check_s4.RowLayoutColumnInfo.OriginX = 6;
            interval_check_s4.RowLayoutColumnInfo.OriginY = 2;
            interval_check_s4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(93, 36);
            interval_check_s4.RowLayoutColumnInfo.SpanX = 2;
            interval_check_s4.RowLayoutColumnInfo.SpanY = 4;
            ultraGridBand1.Columns.AddRange(new object[] {
            tarea_id4,
            descripcion4,
            estado4,
            asignado4,
            tipo_cola4,
            tarea_completada4,
            id4,
            rutero_id4,
            asignado_por4,
            estado_int4,
            fecha_entrega_solicitada4,
            clasificacion_estrellas_id4,
            clasificacion4,
            fecha_inicio_tarea4,
            reasignar4,
            tiempo_de_vida_s4,
            info_adicional4,
            fecha_posteo4,
            hora_check_out4,
            hora_check_in4,
            eliminar4,
            interval_check4,
            tiempo_de_vida4,
            interval_check_s4});
            ultraGridBand1.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridBand1.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            ultraGridBand1.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            ultraGridBand1.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.RowIndex;
            ultraGridBand1.Override.RowSelectorStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grNormal.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grNormal.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.grNormal.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.grNormal.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.grNormal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grNormal.Location = new System.Drawing.Point(3, 3);
            this.grNormal.Name = "grNormal";
            this.grNormal.Size = new System.Drawing.Size(574, 472);
            this.grNormal.TabIndex = 4;
            this.grNormal.Text = "Cola de Tareas";
            this.grNormal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grNormal_InitializeLayout);
            this.grNormal.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grNormal_ClickCellButton);
            this.grNormal.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.grNormal_SelectionDrag);
            // 
            // dsAdministracionRuteros1
            // 
            this.dsAdministracionRuteros1.DataSetName = "dsAdministracionRuteros";
            this.dsAdministracionRuteros1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tabCallCenter
            // 
            this.tabCallCenter.BackColor = System.Drawing.Color.LightSkyBlue;
            this.tabCallCenter.Controls.Add(this.txtLatitud);
            this.tabCallCenter.Controls.Add(this.grCallCenter);
            this.tabCallCenter.Location = new System.Drawing.Point(4, 29);
            this.tabCallCenter.Name = "tabCallCenter";
            this.tabCallCenter.Padding = new System.Windows.Forms.Padding(3);
            this.tabCallCenter.Size = new System.Drawing.Size(580, 478);
            this.tabCallCenter.TabIndex = 1;
            this.tabCallCenter.Text = "Call Center";
            this.tabCallCenter.UseVisualStyleBackColor = true;
            // 
            // txtLatitud
            // 
            this.txtLatitud.Location = new System.Drawing.Point(243, 481);
            this.txtLatitud.Name = "txtLatitud";
            this.txtLatitud.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtLatitud.Size = new System.Drawing.Size(100, 24);
            this.txtLatitud.TabIndex = 10;
            this.txtLatitud.Visible = false;
            // 
            // grCallCenter
            // 
            this.grCallCenter.DataMember = "cola_call_center";
            this.grCallCenter.DataSource = this.dsAdministracionRuteros1;
            this.grCallCenter.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            tarea_id3.Header.VisiblePosition = 0;
            tarea_id3.Hidden = true;
            tarea_id3.Width = 40;
            appearance5.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            descripcion3.CellButtonAppearance = appearance5;
            descripcion3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            descripcion3.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            descripcion3.Header.Caption = "Descripción";
            descripcion3.Header.VisiblePosition = 1;
            descripcion3.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            descripcion3.RowLayoutColumnInfo.OriginX = 0;
            descripcion3.RowLayoutColumnInfo.OriginY = 0;
            descripcion3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(275, 35);
            descripcion3.RowLayoutColumnInfo.SpanX = 2;
            descripcion3.RowLayoutColumnInfo.SpanY = 4;
            descripcion3.Width = 54;
            estado3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            estado3.CellAppearance = appearance6;
            estado3.Header.Caption = "Estado";
            estado3.Header.VisiblePosition = 2;
            estado3.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            estado3.RowLayoutColumnInfo.OriginX = 4;
            estado3.RowLayoutColumnInfo.OriginY = 7;
            estado3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(218, 18);
            estado3.RowLayoutColumnInfo.SpanX = 3;
            estado3.RowLayoutColumnInfo.SpanY = 2;
            estado3.Width = 79;
            asignado3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance7.FontData.BoldAsString = "True";
            appearance7.ForeColor = System.Drawing.Color.RoyalBlue;
            appearance7.TextVAlignAsString = "Middle";
            asignado3.CellAppearance = appearance7;
            appearance8.TextVAlignAsString = "Middle";
            asignado3.CellButtonAppearance = appearance8;
            asignado3.Header.Caption = "Asignado A";
            asignado3.Header.VisiblePosition = 3;
            asignado3.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            asignado3.RowLayoutColumnInfo.OriginX = 2;
            asignado3.RowLayoutColumnInfo.OriginY = 6;
            asignado3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(218, 18);
            asignado3.RowLayoutColumnInfo.SpanX = 5;
            asignado3.RowLayoutColumnInfo.SpanY = 1;
            asignado3.Width = 58;
            tipo_cola3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            tipo_cola3.Header.Caption = "Tipo Cola";
            tipo_cola3.Header.VisiblePosition = 4;
            tipo_cola3.Hidden = true;
            tipo_cola3.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            tipo_cola3.RowLayoutColumnInfo.OriginX = 2;
            tipo_cola3.RowLayoutColumnInfo.OriginY = 2;
            tipo_cola3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(127, 0);
            tipo_cola3.RowLayoutColumnInfo.SpanX = 2;
            tipo_cola3.RowLayoutColumnInfo.SpanY = 2;
            tipo_cola3.Width = 72;
            tarea_completada3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            tarea_completada3.Header.VisiblePosition = 5;
            tarea_completada3.Hidden = true;
            tarea_completada3.Width = 87;
            id3.Header.VisiblePosition = 6;
            id3.Hidden = true;
            id3.Width = 53;
            rutero_id3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            rutero_id3.Header.VisiblePosition = 7;
            rutero_id3.Hidden = true;
            rutero_id3.Width = 99;
            asignado_por3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            asignado_por3.Header.Caption = "Asignado Por";
            asignado_por3.Header.VisiblePosition = 8;
            asignado_por3.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            asignado_por3.RowLayoutColumnInfo.OriginX = 2;
            asignado_por3.RowLayoutColumnInfo.OriginY = 0;
            asignado_por3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(218, 0);
            asignado_por3.RowLayoutColumnInfo.SpanX = 5;
            asignado_por3.RowLayoutColumnInfo.SpanY = 2;
            asignado_por3.Width = 63;
            estado_int3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            estado_int3.Header.VisiblePosition = 9;
            estado_int3.Hidden = true;
            estado_int3.Width = 60;
            fecha_entrega_solicitada3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            fecha_entrega_solicitada3.Format = "dd/MM/yyyy hh:mm:ss tt";
            fecha_entrega_solicitada3.Header.VisiblePosition = 10;
            fecha_entrega_solicitada3.Hidden = true;
            fecha_entrega_solicitada3.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            fecha_entrega_solicitada3.RowLayoutColumnInfo.OriginX = 0;
            fecha_entrega_solicitada3.RowLayoutColumnInfo.OriginY = 2;
            fecha_entrega_solicitada3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(160, 0);
            fecha_entrega_solicitada3.RowLayoutColumnInfo.SpanX = 2;
            fecha_entrega_solicitada3.RowLayoutColumnInfo.SpanY = 2;
            fecha_entrega_solicitada3.Width = 107;
            clasificacion_estrellas_id3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            clasificacion_estrellas_id3.Header.VisiblePosition = 11;
            clasificacion_estrellas_id3.Hidden = true;
            clasificacion_estrellas_id3.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            clasificacion_estrellas_id3.RowLayoutColumnInfo.OriginX = 2;
            clasificacion_estrellas_id3.RowLayoutColumnInfo.OriginY = 2;
            clasificacion_estrellas_id3.RowLayoutColumnInfo.SpanX = 2;
            clasificacion_estrellas_id3.RowLayoutColumnInfo.SpanY = 2;
            clasificacion3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            clasificacion3.Header.VisiblePosition = 12;
            clasificacion3.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            clasificacion3.RowLayoutColumnInfo.OriginX = 2;
            clasificacion3.RowLayoutColumnInfo.OriginY = 2;
            clasificacion3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(107, 18);
            clasificacion3.RowLayoutColumnInfo.SpanX = 3;
            clasificacion3.RowLayoutColumnInfo.SpanY = 2;
            fecha_inicio_tarea3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            fecha_inicio_tarea3.Format = "dd/MM/yyyy HH:mm:ss tt";
            fecha_inicio_tarea3.Header.VisiblePosition = 13;
            fecha_inicio_tarea3.Hidden = true;
            reasignar3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            reasignar3.CellAppearance = appearance9;
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            reasignar3.CellButtonAppearance = appearance10;
            reasignar3.Header.Caption = "Reasignar";
            reasignar3.Header.VisiblePosition = 14;
            reasignar3.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            reasignar3.RowLayoutColumnInfo.OriginX = 7;
            reasignar3.RowLayoutColumnInfo.OriginY = 0;
            reasignar3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(36, 36);
            reasignar3.RowLayoutColumnInfo.SpanX = 2;
            reasignar3.RowLayoutColumnInfo.SpanY = 5;
            reasignar3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            appearance11.FontData.BoldAsString = "True";
            appearance11.FontData.SizeInPoints = 10F;
            tiempo_de_vida_s3.CellAppearance = appearance11;
            tiempo_de_vida_s3.Header.VisiblePosition = 15;
            tiempo_de_vida_s3.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            tiempo_de_vida_s3.RowLayoutColumnInfo.OriginX = 0;
            tiempo_de_vida_s3.RowLayoutColumnInfo.OriginY = 6;
            tiempo_de_vida_s3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(275, 25);
            tiempo_de_vida_s3.RowLayoutColumnInfo.SpanX = 2;
            tiempo_de_vida_s3.RowLayoutColumnInfo.SpanY = 1;
            info_adicional3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            info_adicional3.CellAppearance = appearance12;
            info_adicional3.Header.VisiblePosition = 17;
            info_adicional3.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            info_adicional3.RowLayoutColumnInfo.OriginX = 0;
            info_adicional3.RowLayoutColumnInfo.OriginY = 7;
            info_adicional3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(275, 18);
            info_adicional3.RowLayoutColumnInfo.SpanX = 2;
            info_adicional3.RowLayoutColumnInfo.SpanY = 2;
            fecha_posteo3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            fecha_posteo3.Format = "dd/MM/yyyy HH:mm:ss tt";
            fecha_posteo3.Header.VisiblePosition = 18;
            fecha_posteo3.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            fecha_posteo3.RowLayoutColumnInfo.OriginX = 0;
            fecha_posteo3.RowLayoutColumnInfo.OriginY = 4;
            fecha_posteo3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(177, 0);
            fecha_posteo3.RowLayoutColumnInfo.SpanX = 1;
            fecha_posteo3.RowLayoutColumnInfo.SpanY = 2;
            hora_check_out3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            hora_check_out3.Format = "HH:mm:ss tt";
            hora_check_out3.Header.VisiblePosition = 19;
            hora_check_out3.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            hora_check_out3.RowLayoutColumnInfo.OriginX = 1;
            hora_check_out3.RowLayoutColumnInfo.OriginY = 4;
            hora_check_out3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(98, 0);
            hora_check_out3.RowLayoutColumnInfo.SpanX = 1;
            hora_check_out3.RowLayoutColumnInfo.SpanY = 2;
            hora_check_in3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            hora_check_in3.Format = "HH:mm:ss tt";
            hora_check_in3.Header.VisiblePosition = 20;
            hora_check_in3.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            hora_check_in3.RowLayoutColumnInfo.OriginX = 3;
            hora_check_in3.RowLayoutColumnInfo.OriginY = 5;
            hora_check_in3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(107, 18);
            hora_check_in3.RowLayoutColumnInfo.SpanX = 2;
            hora_check_in3.RowLayoutColumnInfo.SpanY = 1;
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
            eliminar3.CellAppearance = appearance13;
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            eliminar3.CellButtonAppearance = appearance14;
            eliminar3.Header.VisiblePosition = 21;
            eliminar3.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            eliminar3.RowLayoutColumnInfo.OriginX = 7;
            eliminar3.RowLayoutColumnInfo.OriginY = 8;
            eliminar3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(36, 25);
            eliminar3.RowLayoutColumnInfo.SpanX = 2;
            eliminar3.RowLayoutColumnInfo.SpanY = 1;
            eliminar3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            appearance15.FontData.BoldAsString = "True";
            appearance15.FontData.SizeInPoints = 10F;
            appearance15.TextHAlignAsString = "Center";
            appearance15.TextVAlignAsString = "Middle";
            interval_check3.CellAppearance = appearance15;
            interval_check3.Header.VisiblePosition = 22;
            interval_check3.Hidden = true;
            interval_check3.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            interval_check3.RowLayoutColumnInfo.OriginX = 5;
            interval_check3.RowLayoutColumnInfo.OriginY = 3;
            interval_check3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(106, 36);
            interval_check3.RowLayoutColumnInfo.SpanX = 1;
            interval_check3.RowLayoutColumnInfo.SpanY = 3;
            tiempo_de_vida3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance16.FontData.BoldAsString = "True";
            appearance16.FontData.SizeInPoints = 10F;
            tiempo_de_vida3.CellAppearance = appearance16;
            tiempo_de_vida3.Format = "HH:mm:ss";
            tiempo_de_vida3.Header.VisiblePosition = 16;
            tiempo_de_vida3.Hidden = true;
            tiempo_de_vida3.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            tiempo_de_vida3.RowLayoutColumnInfo.OriginX = 0;
            tiempo_de_vida3.RowLayoutColumnInfo.OriginY = 6;
            tiempo_de_vida3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(324, 18);
            tiempo_de_vida3.RowLayoutColumnInfo.SpanX = 2;
            tiempo_de_vida3.RowLayoutColumnInfo.SpanY = 1;
            appearance17.FontData.BoldAsString = "True";
            appearance17.FontData.SizeInPoints = 9F;
            appearance17.TextHAlignAsString = "Center";
            appearance17.TextVAlignAsString = "Middle";
            interval_check_s3.CellAppearance = appearance17;
            interval_check_s3.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            interval_check_s3.Header.VisiblePosition = 23;
            interval_check_s3.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            interval_check_s3.RowLayoutColumnInfo.OriginX = 5;
            interval_check_s3.RowLayoutColumnInfo.OriginY = 3;
            interval_check_s3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(111, 36);
            interval_check_s3.RowLayoutColumnInfo.SpanX = 2;
            interval_check_s3.RowLayoutColumnInfo.SpanY = 3;
            appearance18.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance18.ImageVAlign = Infragistics.Win.VAlign.Middle;
            tracking3.CellAppearance = appearance18;
            appearance19.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance19.ImageVAlign = Infragistics.Win.VAlign.Middle;
            tracking3.CellButtonAppearance = appearance19;
            tracking3.Header.VisiblePosition = 24;
            tracking3.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            tracking3.RowLayoutColumnInfo.OriginX = 7;
            tracking3.RowLayoutColumnInfo.OriginY = 5;
            tracking3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(36, 18);
            tracking3.RowLayoutColumnInfo.SpanX = 2;
            tracking3.RowLayoutColumnInfo.SpanY = 2;
            tracking3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            mapa3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance20.Image = global::Administracion_de_Ruteros.Properties.Resources.ubicacion;
            appearance20.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance20.ImageVAlign = Infragistics.Win.VAlign.Middle;
            mapa3.CellAppearance = appearance20;
            appearance21.Image = global::Administracion_de_Ruteros.Properties.Resources.ubicacion;
            appearance21.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance21.ImageVAlign = Infragistics.Win.VAlign.Middle;
            mapa3.CellButtonAppearance = appearance21;
            mapa3.Header.VisiblePosition = 25;
            mapa3.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            mapa3.RowLayoutColumnInfo.OriginX = 9;
            mapa3.RowLayoutColumnInfo.OriginY = 0;
            mapa3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(20, 54);
            mapa3.RowLayoutColumnInfo.SpanX = 1;
            mapa3.RowLayoutColumnInfo.SpanY = 6;
            mapa3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            appearance22.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance22.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ver_requisicion3.CellAppearance = appearance22;
            appearance23.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance23.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ver_requisicion3.CellButtonAppearance = appearance23;
            ver_requisicion3.Header.VisiblePosition = 26;
            ver_requisicion3.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ver_requisicion3.RowLayoutColumnInfo.OriginX = 9;
            ver_requisicion3.RowLayoutColumnInfo.OriginY = 6;
            ver_requisicion3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(20, 50);
            ver_requisicion3.RowLayoutColumnInfo.SpanX = 1;
            ver_requisicion3.RowLayoutColumnInfo.SpanY = 3;
            ver_requisicion3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridBand2.Columns.AddRange(new object[] {
            tarea_id3,
            descripcion3,
            estado3,
            asignado3,
            tipo_cola3,
            tarea_completada3,
            id3,
            rutero_id3,
            asignado_por3,
            estado_int3,
            fecha_entrega_solicitada3,
            clasificacion_estrellas_id3,
            clasificacion3,
            fecha_inicio_tarea3,
            reasignar3,
            tiempo_de_vida_s3,
            info_adicional3,
            fecha_posteo3,
            hora_check_out3,
            hora_check_in3,
            eliminar3,
            interval_check3,
            tiempo_de_vida3,
            interval_check_s3,
            tracking3,
            mapa3,
            ver_requisicion3});
            ultraGridBand2.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridBand2.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            ultraGridBand2.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            ultraGridBand2.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.RowIndex;
            ultraGridBand2.Override.RowSelectorStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grCallCenter.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grCallCenter.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grCallCenter.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.grCallCenter.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.grCallCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grCallCenter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grCallCenter.Location = new System.Drawing.Point(3, 3);
            this.grCallCenter.Name = "grCallCenter";
            this.grCallCenter.Size = new System.Drawing.Size(574, 472);
            this.grCallCenter.TabIndex = 5;
            this.grCallCenter.Text = "Cola de Call Center";
            this.grCallCenter.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grCallCenter_InitializeLayout);
            this.grCallCenter.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grCallCenter_ClickCellButton);
            this.grCallCenter.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.grCallCenter_SelectionDrag);
            this.grCallCenter.DoubleClick += new System.EventHandler(this.grCallCenter_DoubleClick);
            // 
            // tabRequisiciones
            // 
            this.tabRequisiciones.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.tabRequisiciones.Controls.Add(this.flyoutPanel1);
            this.tabRequisiciones.Controls.Add(this.grRequisiciones);
            this.tabRequisiciones.Location = new System.Drawing.Point(4, 29);
            this.tabRequisiciones.Name = "tabRequisiciones";
            this.tabRequisiciones.Size = new System.Drawing.Size(580, 478);
            this.tabRequisiciones.TabIndex = 2;
            this.tabRequisiciones.Text = "Requisiciones";
            this.tabRequisiciones.UseVisualStyleBackColor = true;
            // 
            // flyoutPanel1
            // 
            this.flyoutPanel1.Controls.Add(this.flyoutPanelControl1);
            this.flyoutPanel1.Location = new System.Drawing.Point(375, 249);
            this.flyoutPanel1.Name = "flyoutPanel1";
            this.flyoutPanel1.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Manual;
            this.flyoutPanel1.OwnerControl = this;
            this.flyoutPanel1.Size = new System.Drawing.Size(744, 443);
            this.flyoutPanel1.TabIndex = 7;
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Controls.Add(this.ctl_requisicion1);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.flyoutPanel1;
            this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(744, 443);
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // ctl_requisicion1
            // 
            this.ctl_requisicion1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctl_requisicion1.Location = new System.Drawing.Point(2, 2);
            this.ctl_requisicion1.Name = "ctl_requisicion1";
            this.ctl_requisicion1.Pro_PgConexion = null;
            this.ctl_requisicion1.Pro_Sucursal = null;
            this.ctl_requisicion1.Size = new System.Drawing.Size(740, 439);
            this.ctl_requisicion1.TabIndex = 0;
            // 
            // grRequisiciones
            // 
            this.grRequisiciones.AllowDrop = true;
            this.grRequisiciones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grRequisiciones.DataMember = "cola_requisiciones";
            this.grRequisiciones.DataSource = this.dsAdministracionRuteros1;
            this.grRequisiciones.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            tarea_id2.Header.VisiblePosition = 0;
            tarea_id2.Hidden = true;
            tarea_id2.Width = 40;
            appearance28.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            descripcion2.CellButtonAppearance = appearance28;
            descripcion2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            descripcion2.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            descripcion2.Header.Caption = "Descripción";
            descripcion2.Header.VisiblePosition = 1;
            descripcion2.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            descripcion2.RowLayoutColumnInfo.OriginX = 0;
            descripcion2.RowLayoutColumnInfo.OriginY = 0;
            descripcion2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(262, 35);
            descripcion2.RowLayoutColumnInfo.SpanX = 2;
            descripcion2.RowLayoutColumnInfo.SpanY = 4;
            descripcion2.Width = 54;
            estado2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            estado2.CellAppearance = appearance29;
            estado2.Header.Caption = "Estado";
            estado2.Header.VisiblePosition = 2;
            estado2.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            estado2.RowLayoutColumnInfo.OriginX = 4;
            estado2.RowLayoutColumnInfo.OriginY = 7;
            estado2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(205, 18);
            estado2.RowLayoutColumnInfo.SpanX = 3;
            estado2.RowLayoutColumnInfo.SpanY = 2;
            estado2.Width = 79;
            asignado2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance30.FontData.BoldAsString = "True";
            appearance30.ForeColor = System.Drawing.Color.RoyalBlue;
            appearance30.TextVAlignAsString = "Middle";
            asignado2.CellAppearance = appearance30;
            appearance31.TextVAlignAsString = "Middle";
            asignado2.CellButtonAppearance = appearance31;
            asignado2.Header.Caption = "Asignado A";
            asignado2.Header.VisiblePosition = 3;
            asignado2.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            asignado2.RowLayoutColumnInfo.OriginX = 2;
            asignado2.RowLayoutColumnInfo.OriginY = 6;
            asignado2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(205, 18);
            asignado2.RowLayoutColumnInfo.SpanX = 5;
            asignado2.RowLayoutColumnInfo.SpanY = 1;
            asignado2.Width = 58;
            tipo_cola2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            tipo_cola2.Header.Caption = "Tipo Cola";
            tipo_cola2.Header.VisiblePosition = 4;
            tipo_cola2.Hidden = true;
            tipo_cola2.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            tipo_cola2.RowLayoutColumnInfo.OriginX = 2;
            tipo_cola2.RowLayoutColumnInfo.OriginY = 2;
            tipo_cola2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(127, 0);
            tipo_cola2.RowLayoutColumnInfo.SpanX = 2;
            tipo_cola2.RowLayoutColumnInfo.SpanY = 2;
            tipo_cola2.Width = 72;
            tarea_completada2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            tarea_completada2.Header.VisiblePosition = 5;
            tarea_completada2.Hidden = true;
            tarea_completada2.Width = 87;
            id2.Header.VisiblePosition = 6;
            id2.Hidden = true;
            id2.Width = 53;
            rutero_id2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            rutero_id2.Header.VisiblePosition = 7;
            rutero_id2.Hidden = true;
            rutero_id2.Width = 99;
            asignado_por2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            asignado_por2.Header.Caption = "Asignado Por";
            asignado_por2.Header.VisiblePosition = 8;
            asignado_por2.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            asignado_por2.RowLayoutColumnInfo.OriginX = 2;
            asignado_por2.RowLayoutColumnInfo.OriginY = 0;
            asignado_por2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(205, 0);
            asignado_por2.RowLayoutColumnInfo.SpanX = 5;
            asignado_por2.RowLayoutColumnInfo.SpanY = 2;
            asignado_por2.Width = 63;
            estado_int2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            estado_int2.Header.VisiblePosition = 9;
            estado_int2.Hidden = true;
            estado_int2.Width = 60;
            fecha_entrega_solicitada2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            fecha_entrega_solicitada2.Format = "dd/MM/yyyy hh:mm:ss tt";
            fecha_entrega_solicitada2.Header.VisiblePosition = 10;
            fecha_entrega_solicitada2.Hidden = true;
            fecha_entrega_solicitada2.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            fecha_entrega_solicitada2.RowLayoutColumnInfo.OriginX = 0;
            fecha_entrega_solicitada2.RowLayoutColumnInfo.OriginY = 2;
            fecha_entrega_solicitada2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(160, 0);
            fecha_entrega_solicitada2.RowLayoutColumnInfo.SpanX = 2;
            fecha_entrega_solicitada2.RowLayoutColumnInfo.SpanY = 2;
            fecha_entrega_solicitada2.Width = 107;
            clasificacion_estrellas_id2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            clasificacion_estrellas_id2.Header.VisiblePosition = 11;
            clasificacion_estrellas_id2.Hidden = true;
            clasificacion_estrellas_id2.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            clasificacion_estrellas_id2.RowLayoutColumnInfo.OriginX = 2;
            clasificacion_estrellas_id2.RowLayoutColumnInfo.OriginY = 2;
            clasificacion_estrellas_id2.RowLayoutColumnInfo.SpanX = 2;
            clasificacion_estrellas_id2.RowLayoutColumnInfo.SpanY = 2;
            clasificacion2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            clasificacion2.Header.VisiblePosition = 12;
            clasificacion2.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            clasificacion2.RowLayoutColumnInfo.OriginX = 2;
            clasificacion2.RowLayoutColumnInfo.OriginY = 2;
            clasificacion2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(99, 18);
            clasificacion2.RowLayoutColumnInfo.SpanX = 3;
            clasificacion2.RowLayoutColumnInfo.SpanY = 2;
            fecha_inicio_tarea2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            fecha_inicio_tarea2.Format = "dd/MM/yyyy HH:mm:ss tt";
            fecha_inicio_tarea2.Header.VisiblePosition = 13;
            fecha_inicio_tarea2.Hidden = true;
            reasignar2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance32.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance32.ImageVAlign = Infragistics.Win.VAlign.Middle;
            reasignar2.CellAppearance = appearance32;
            appearance33.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance33.ImageVAlign = Infragistics.Win.VAlign.Middle;
            reasignar2.CellButtonAppearance = appearance33;
            reasignar2.Header.Caption = "Reasignar";
            reasignar2.Header.VisiblePosition = 14;
            reasignar2.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            reasignar2.RowLayoutColumnInfo.OriginX = 7;
            reasignar2.RowLayoutColumnInfo.OriginY = 0;
            reasignar2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(36, 36);
            reasignar2.RowLayoutColumnInfo.SpanX = 2;
            reasignar2.RowLayoutColumnInfo.SpanY = 5;
            reasignar2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            appearance34.FontData.BoldAsString = "True";
            appearance34.FontData.SizeInPoints = 10F;
            tiempo_de_vida_s2.CellAppearance = appearance34;
            tiempo_de_vida_s2.Header.VisiblePosition = 15;
            tiempo_de_vida_s2.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            tiempo_de_vida_s2.RowLayoutColumnInfo.OriginX = 0;
            tiempo_de_vida_s2.RowLayoutColumnInfo.OriginY = 6;
            tiempo_de_vida_s2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(262, 25);
            tiempo_de_vida_s2.RowLayoutColumnInfo.SpanX = 2;
            tiempo_de_vida_s2.RowLayoutColumnInfo.SpanY = 1;
            info_adicional2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            info_adicional2.CellAppearance = appearance35;
            info_adicional2.Header.VisiblePosition = 17;
            info_adicional2.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            info_adicional2.RowLayoutColumnInfo.OriginX = 0;
            info_adicional2.RowLayoutColumnInfo.OriginY = 7;
            info_adicional2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(262, 18);
            info_adicional2.RowLayoutColumnInfo.SpanX = 2;
            info_adicional2.RowLayoutColumnInfo.SpanY = 2;
            fecha_posteo2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            fecha_posteo2.Format = "dd/MM/yyyy HH:mm:ss tt";
            fecha_posteo2.Header.VisiblePosition = 18;
            fecha_posteo2.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            fecha_posteo2.RowLayoutColumnInfo.OriginX = 0;
            fecha_posteo2.RowLayoutColumnInfo.OriginY = 4;
            fecha_posteo2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(173, 0);
            fecha_posteo2.RowLayoutColumnInfo.SpanX = 1;
            fecha_posteo2.RowLayoutColumnInfo.SpanY = 2;
            hora_check_out2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            hora_check_out2.Format = "HH:mm:ss tt";
            hora_check_out2.Header.VisiblePosition = 19;
            hora_check_out2.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            hora_check_out2.RowLayoutColumnInfo.OriginX = 1;
            hora_check_out2.RowLayoutColumnInfo.OriginY = 4;
            hora_check_out2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(89, 0);
            hora_check_out2.RowLayoutColumnInfo.SpanX = 1;
            hora_check_out2.RowLayoutColumnInfo.SpanY = 2;
            hora_check_in2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            hora_check_in2.Format = "HH:mm:ss tt";
            hora_check_in2.Header.VisiblePosition = 20;
            hora_check_in2.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            hora_check_in2.RowLayoutColumnInfo.OriginX = 3;
            hora_check_in2.RowLayoutColumnInfo.OriginY = 5;
            hora_check_in2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(99, 18);
            hora_check_in2.RowLayoutColumnInfo.SpanX = 2;
            hora_check_in2.RowLayoutColumnInfo.SpanY = 1;
            appearance36.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance36.ImageVAlign = Infragistics.Win.VAlign.Middle;
            eliminar2.CellAppearance = appearance36;
            appearance37.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance37.ImageVAlign = Infragistics.Win.VAlign.Middle;
            eliminar2.CellButtonAppearance = appearance37;
            eliminar2.Header.VisiblePosition = 21;
            eliminar2.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            eliminar2.RowLayoutColumnInfo.OriginX = 7;
            eliminar2.RowLayoutColumnInfo.OriginY = 8;
            eliminar2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(36, 25);
            eliminar2.RowLayoutColumnInfo.SpanX = 2;
            eliminar2.RowLayoutColumnInfo.SpanY = 1;
            eliminar2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            appearance38.FontData.BoldAsString = "True";
            appearance38.FontData.SizeInPoints = 10F;
            appearance38.TextHAlignAsString = "Center";
            appearance38.TextVAlignAsString = "Middle";
            interval_check2.CellAppearance = appearance38;
            interval_check2.Header.VisiblePosition = 22;
            interval_check2.Hidden = true;
            interval_check2.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            interval_check2.RowLayoutColumnInfo.OriginX = 5;
            interval_check2.RowLayoutColumnInfo.OriginY = 3;
            interval_check2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(106, 36);
            interval_check2.RowLayoutColumnInfo.SpanX = 1;
            interval_check2.RowLayoutColumnInfo.SpanY = 3;
            tiempo_de_vida2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance39.FontData.BoldAsString = "True";
            appearance39.FontData.SizeInPoints = 10F;
            tiempo_de_vida2.CellAppearance = appearance39;
            tiempo_de_vida2.Format = "HH:mm:ss";
            tiempo_de_vida2.Header.VisiblePosition = 16;
            tiempo_de_vida2.Hidden = true;
            tiempo_de_vida2.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            tiempo_de_vida2.RowLayoutColumnInfo.OriginX = 0;
            tiempo_de_vida2.RowLayoutColumnInfo.OriginY = 6;
            tiempo_de_vida2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(324, 18);
            tiempo_de_vida2.RowLayoutColumnInfo.SpanX = 2;
            tiempo_de_vida2.RowLayoutColumnInfo.SpanY = 1;
            appearance40.FontData.BoldAsString = "True";
            appearance40.FontData.SizeInPoints = 9F;
            appearance40.TextHAlignAsString = "Center";
            appearance40.TextVAlignAsString = "Middle";
            interval_check_s2.CellAppearance = appearance40;
            interval_check_s2.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            interval_check_s2.Header.VisiblePosition = 23;
            interval_check_s2.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            interval_check_s2.RowLayoutColumnInfo.OriginX = 5;
            interval_check_s2.RowLayoutColumnInfo.OriginY = 3;
            interval_check_s2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(106, 36);
            interval_check_s2.RowLayoutColumnInfo.SpanX = 2;
            interval_check_s2.RowLayoutColumnInfo.SpanY = 3;
            appearance41.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance41.ImageVAlign = Infragistics.Win.VAlign.Middle;
            tracking2.CellAppearance = appearance41;
            appearance42.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance42.ImageVAlign = Infragistics.Win.VAlign.Middle;
            tracking2.CellButtonAppearance = appearance42;
            tracking2.Header.VisiblePosition = 24;
            tracking2.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            tracking2.RowLayoutColumnInfo.OriginX = 7;
            tracking2.RowLayoutColumnInfo.OriginY = 5;
            tracking2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(36, 18);
            tracking2.RowLayoutColumnInfo.SpanX = 2;
            tracking2.RowLayoutColumnInfo.SpanY = 2;
            tracking2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridBand3.Columns.AddRange(new object[] {
            tarea_id2,
            descripcion2,
            estado2,
            asignado2,
            tipo_cola2,
            tarea_completada2,
            id2,
            rutero_id2,
            asignado_por2,
            estado_int2,
            fecha_entrega_solicitada2,
            clasificacion_estrellas_id2,
            clasificacion2,
            fecha_inicio_tarea2,
            reasignar2,
            tiempo_de_vida_s2,
            info_adicional2,
            fecha_posteo2,
            hora_check_out2,
            hora_check_in2,
            eliminar2,
            interval_check2,
            tiempo_de_vida2,
            interval_check_s2,
            tracking2});
            ultraGridBand3.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridBand3.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            ultraGridBand3.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            ultraGridBand3.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.RowIndex;
            ultraGridBand3.Override.RowSelectorStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            ultraGridBand3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grRequisiciones.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grRequisiciones.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grRequisiciones.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.grRequisiciones.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.grRequisiciones.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grRequisiciones.Location = new System.Drawing.Point(3, 3);
            this.grRequisiciones.Name = "grRequisiciones";
            this.grRequisiciones.Size = new System.Drawing.Size(609, 473);
            this.grRequisiciones.TabIndex = 6;
            this.grRequisiciones.Text = "Cola de Tareas Requisiciones";
            this.grRequisiciones.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grRequisiciones_InitializeLayout);
            this.grRequisiciones.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grRequisiciones_ClickCellButton);
            this.grRequisiciones.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.grRequisiciones_SelectionDrag);
            this.grRequisiciones.DoubleClick += new System.EventHandler(this.grRequisiciones_DoubleClick);
            // 
            // tabRutaFisica
            // 
            this.tabRutaFisica.Controls.Add(this.grTareasRutaFisica);
            this.tabRutaFisica.Location = new System.Drawing.Point(4, 29);
            this.tabRutaFisica.Name = "tabRutaFisica";
            this.tabRutaFisica.Size = new System.Drawing.Size(580, 478);
            this.tabRutaFisica.TabIndex = 3;
            this.tabRutaFisica.Text = "tabRutaFisica";
            this.tabRutaFisica.UseVisualStyleBackColor = true;
            // 
            // grTareasRutaFisica
            // 
            this.grTareasRutaFisica.AllowDrop = true;
            this.grTareasRutaFisica.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grTareasRutaFisica.DataMember = "cola_ruta_fisica";
            this.grTareasRutaFisica.DataSource = this.dsAdministracionRuteros1;
            this.grTareasRutaFisica.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            tarea_id1.Header.VisiblePosition = 0;
            tarea_id1.Hidden = true;
            tarea_id1.Width = 40;
            appearance43.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            descripcion1.CellButtonAppearance = appearance43;
            descripcion1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            descripcion1.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            descripcion1.Header.Caption = "Descripción";
            descripcion1.Header.VisiblePosition = 1;
            descripcion1.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            descripcion1.RowLayoutColumnInfo.OriginX = 0;
            descripcion1.RowLayoutColumnInfo.OriginY = 0;
            descripcion1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(325, 35);
            descripcion1.RowLayoutColumnInfo.SpanX = 2;
            descripcion1.RowLayoutColumnInfo.SpanY = 4;
            descripcion1.Width = 54;
            estado1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            estado1.CellAppearance = appearance44;
            estado1.Header.Caption = "Estado";
            estado1.Header.VisiblePosition = 2;
            estado1.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            estado1.RowLayoutColumnInfo.OriginX = 4;
            estado1.RowLayoutColumnInfo.OriginY = 8;
            estado1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(161, 18);
            estado1.RowLayoutColumnInfo.SpanX = 4;
            estado1.RowLayoutColumnInfo.SpanY = 2;
            estado1.Width = 79;
            asignado1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance45.FontData.BoldAsString = "True";
            appearance45.ForeColor = System.Drawing.Color.RoyalBlue;
            appearance45.TextVAlignAsString = "Middle";
            asignado1.CellAppearance = appearance45;
            appearance46.TextVAlignAsString = "Middle";
            asignado1.CellButtonAppearance = appearance46;
            asignado1.Header.Caption = "Asignado A";
            asignado1.Header.VisiblePosition = 3;
            asignado1.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            asignado1.RowLayoutColumnInfo.OriginX = 2;
            asignado1.RowLayoutColumnInfo.OriginY = 6;
            asignado1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(161, 25);
            asignado1.RowLayoutColumnInfo.SpanX = 6;
            asignado1.RowLayoutColumnInfo.SpanY = 2;
            asignado1.Width = 58;
            tipo_cola1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            tipo_cola1.Header.Caption = "Tipo Cola";
            tipo_cola1.Header.VisiblePosition = 4;
            tipo_cola1.Hidden = true;
            tipo_cola1.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            tipo_cola1.RowLayoutColumnInfo.OriginX = 2;
            tipo_cola1.RowLayoutColumnInfo.OriginY = 2;
            tipo_cola1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(127, 0);
            tipo_cola1.RowLayoutColumnInfo.SpanX = 2;
            tipo_cola1.RowLayoutColumnInfo.SpanY = 2;
            tipo_cola1.Width = 72;
            tarea_completada1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            tarea_completada1.Header.VisiblePosition = 5;
            tarea_completada1.Hidden = true;
            tarea_completada1.Width = 87;
            id1.Header.VisiblePosition = 6;
            id1.Hidden = true;
            id1.Width = 53;
            rutero_id1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            rutero_id1.Header.VisiblePosition = 7;
            rutero_id1.Hidden = true;
            rutero_id1.Width = 99;
            asignado_por1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            asignado_por1.Header.Caption = "Asignado Por";
            asignado_por1.Header.VisiblePosition = 8;
            asignado_por1.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            asignado_por1.RowLayoutColumnInfo.OriginX = 4;
            asignado_por1.RowLayoutColumnInfo.OriginY = 0;
            asignado_por1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(161, 0);
            asignado_por1.RowLayoutColumnInfo.SpanX = 4;
            asignado_por1.RowLayoutColumnInfo.SpanY = 2;
            asignado_por1.Width = 63;
            estado_int1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            estado_int1.Header.VisiblePosition = 9;
            estado_int1.Hidden = true;
            estado_int1.Width = 60;
            fecha_entrega_solicitada1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            fecha_entrega_solicitada1.Format = "dd/MM/yyyy hh:mm:ss tt";
            fecha_entrega_solicitada1.Header.VisiblePosition = 10;
            fecha_entrega_solicitada1.Hidden = true;
            fecha_entrega_solicitada1.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            fecha_entrega_solicitada1.RowLayoutColumnInfo.OriginX = 0;
            fecha_entrega_solicitada1.RowLayoutColumnInfo.OriginY = 2;
            fecha_entrega_solicitada1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(160, 0);
            fecha_entrega_solicitada1.RowLayoutColumnInfo.SpanX = 2;
            fecha_entrega_solicitada1.RowLayoutColumnInfo.SpanY = 2;
            fecha_entrega_solicitada1.Width = 107;
            clasificacion_estrellas_id1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            clasificacion_estrellas_id1.Header.VisiblePosition = 11;
            clasificacion_estrellas_id1.Hidden = true;
            clasificacion_estrellas_id1.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            clasificacion_estrellas_id1.RowLayoutColumnInfo.OriginX = 2;
            clasificacion_estrellas_id1.RowLayoutColumnInfo.OriginY = 2;
            clasificacion_estrellas_id1.RowLayoutColumnInfo.SpanX = 2;
            clasificacion_estrellas_id1.RowLayoutColumnInfo.SpanY = 2;
            clasificacion1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            clasificacion1.Header.VisiblePosition = 12;
            clasificacion1.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            clasificacion1.RowLayoutColumnInfo.OriginX = 4;
            clasificacion1.RowLayoutColumnInfo.OriginY = 2;
            clasificacion1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(81, 18);
            clasificacion1.RowLayoutColumnInfo.SpanX = 1;
            clasificacion1.RowLayoutColumnInfo.SpanY = 2;
            fecha_inicio_tarea1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            fecha_inicio_tarea1.Format = "dd/MM/yyyy HH:mm:ss tt";
            fecha_inicio_tarea1.Header.VisiblePosition = 13;
            fecha_inicio_tarea1.Hidden = true;
            reasignar1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance47.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance47.ImageVAlign = Infragistics.Win.VAlign.Middle;
            reasignar1.CellAppearance = appearance47;
            appearance48.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance48.ImageVAlign = Infragistics.Win.VAlign.Middle;
            reasignar1.CellButtonAppearance = appearance48;
            reasignar1.Header.Caption = "Reasignar";
            reasignar1.Header.VisiblePosition = 14;
            reasignar1.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            reasignar1.RowLayoutColumnInfo.OriginX = 8;
            reasignar1.RowLayoutColumnInfo.OriginY = 0;
            reasignar1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(39, 54);
            reasignar1.RowLayoutColumnInfo.SpanX = 2;
            reasignar1.RowLayoutColumnInfo.SpanY = 6;
            reasignar1.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            appearance49.FontData.BoldAsString = "True";
            appearance49.FontData.SizeInPoints = 10F;
            tiempo_de_vida_s1.CellAppearance = appearance49;
            tiempo_de_vida_s1.Header.VisiblePosition = 15;
            tiempo_de_vida_s1.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            tiempo_de_vida_s1.RowLayoutColumnInfo.OriginX = 0;
            tiempo_de_vida_s1.RowLayoutColumnInfo.OriginY = 6;
            tiempo_de_vida_s1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(325, 0);
            tiempo_de_vida_s1.RowLayoutColumnInfo.SpanX = 2;
            tiempo_de_vida_s1.RowLayoutColumnInfo.SpanY = 2;
            info_adicional1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            info_adicional1.CellAppearance = appearance50;
            info_adicional1.Header.VisiblePosition = 17;
            info_adicional1.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            info_adicional1.RowLayoutColumnInfo.OriginX = 0;
            info_adicional1.RowLayoutColumnInfo.OriginY = 8;
            info_adicional1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(325, 18);
            info_adicional1.RowLayoutColumnInfo.SpanX = 2;
            info_adicional1.RowLayoutColumnInfo.SpanY = 2;
            fecha_posteo1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            fecha_posteo1.Format = "dd/MM/yyyy HH:mm:ss tt";
            fecha_posteo1.Header.VisiblePosition = 18;
            fecha_posteo1.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            fecha_posteo1.RowLayoutColumnInfo.OriginX = 0;
            fecha_posteo1.RowLayoutColumnInfo.OriginY = 4;
            fecha_posteo1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(185, 0);
            fecha_posteo1.RowLayoutColumnInfo.SpanX = 1;
            fecha_posteo1.RowLayoutColumnInfo.SpanY = 2;
            hora_check_out1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            hora_check_out1.Format = "HH:mm:ss tt";
            hora_check_out1.Header.VisiblePosition = 19;
            hora_check_out1.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            hora_check_out1.RowLayoutColumnInfo.OriginX = 1;
            hora_check_out1.RowLayoutColumnInfo.OriginY = 4;
            hora_check_out1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(140, 0);
            hora_check_out1.RowLayoutColumnInfo.SpanX = 1;
            hora_check_out1.RowLayoutColumnInfo.SpanY = 2;
            hora_check_in1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            hora_check_in1.Format = "HH:mm:ss tt";
            hora_check_in1.Header.VisiblePosition = 20;
            hora_check_in1.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            hora_check_in1.RowLayoutColumnInfo.OriginX = 3;
            hora_check_in1.RowLayoutColumnInfo.OriginY = 5;
            hora_check_in1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(81, 18);
            hora_check_in1.RowLayoutColumnInfo.SpanX = 2;
            hora_check_in1.RowLayoutColumnInfo.SpanY = 1;
            appearance51.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance51.ImageVAlign = Infragistics.Win.VAlign.Middle;
            eliminar1.CellAppearance = appearance51;
            appearance52.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance52.ImageVAlign = Infragistics.Win.VAlign.Middle;
            eliminar1.CellButtonAppearance = appearance52;
            eliminar1.Header.VisiblePosition = 21;
            eliminar1.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            eliminar1.RowLayoutColumnInfo.OriginX = 8;
            eliminar1.RowLayoutColumnInfo.OriginY = 6;
            eliminar1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(39, 43);
            eliminar1.RowLayoutColumnInfo.SpanX = 2;
            eliminar1.RowLayoutColumnInfo.SpanY = 3;
            eliminar1.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            appearance53.FontData.BoldAsString = "True";
            appearance53.FontData.SizeInPoints = 10F;
            appearance53.TextHAlignAsString = "Center";
            appearance53.TextVAlignAsString = "Bottom";
            interval_check1.CellAppearance = appearance53;
            interval_check1.Header.VisiblePosition = 22;
            interval_check1.Hidden = true;
            interval_check1.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            interval_check1.RowLayoutColumnInfo.OriginX = 5;
            interval_check1.RowLayoutColumnInfo.OriginY = 3;
            interval_check1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(80, 39);
            interval_check1.RowLayoutColumnInfo.SpanX = 3;
            interval_check1.RowLayoutColumnInfo.SpanY = 3;
            tiempo_de_vida1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance54.FontData.BoldAsString = "True";
            appearance54.FontData.SizeInPoints = 12F;
            tiempo_de_vida1.CellAppearance = appearance54;
            tiempo_de_vida1.Format = "HH:mm:ss";
            tiempo_de_vida1.Header.VisiblePosition = 16;
            tiempo_de_vida1.Hidden = true;
            tiempo_de_vida1.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            tiempo_de_vida1.RowLayoutColumnInfo.OriginX = 0;
            tiempo_de_vida1.RowLayoutColumnInfo.OriginY = 6;
            tiempo_de_vida1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(340, 18);
            tiempo_de_vida1.RowLayoutColumnInfo.SpanX = 2;
            tiempo_de_vida1.RowLayoutColumnInfo.SpanY = 1;
            appearance55.FontData.BoldAsString = "True";
            appearance55.FontData.SizeInPoints = 9F;
            appearance55.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance55.ImageVAlign = Infragistics.Win.VAlign.Middle;
            interval_check_s1.CellAppearance = appearance55;
            interval_check_s1.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            interval_check_s1.Header.VisiblePosition = 23;
            interval_check_s1.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            interval_check_s1.RowLayoutColumnInfo.OriginX = 6;
            interval_check_s1.RowLayoutColumnInfo.OriginY = 2;
            interval_check_s1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 36);
            interval_check_s1.RowLayoutColumnInfo.SpanX = 2;
            interval_check_s1.RowLayoutColumnInfo.SpanY = 4;
            ultraGridBand4.Columns.AddRange(new object[] {
            tarea_id1,
            descripcion1,
            estado1,
            asignado1,
            tipo_cola1,
            tarea_completada1,
            id1,
            rutero_id1,
            asignado_por1,
            estado_int1,
            fecha_entrega_solicitada1,
            clasificacion_estrellas_id1,
            clasificacion1,
            fecha_inicio_tarea1,
            reasignar1,
            tiempo_de_vida_s1,
            info_adicional1,
            fecha_posteo1,
            hora_check_out1,
            hora_check_in1,
            eliminar1,
            interval_check1,
            tiempo_de_vida1,
            interval_check_s1});
            ultraGridBand4.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridBand4.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            ultraGridBand4.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            ultraGridBand4.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.RowIndex;
            ultraGridBand4.Override.RowSelectorStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            ultraGridBand4.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grTareasRutaFisica.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.grTareasRutaFisica.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.grTareasRutaFisica.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.grTareasRutaFisica.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.grTareasRutaFisica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grTareasRutaFisica.Location = new System.Drawing.Point(3, 3);
            this.grTareasRutaFisica.Name = "grTareasRutaFisica";
            this.grTareasRutaFisica.Size = new System.Drawing.Size(598, 468);
            this.grTareasRutaFisica.TabIndex = 7;
            this.grTareasRutaFisica.Text = "Cola de Tareas Ruta Fisica";
            // 
            // cmdActualizar
            // 
            this.cmdActualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance67.Image = global::Administracion_de_Ruteros.Properties.Resources.refresh_icon__1_;
            appearance67.ImageHAlign = Infragistics.Win.HAlign.Left;
            this.cmdActualizar.Appearance = appearance67;
            this.cmdActualizar.Location = new System.Drawing.Point(899, 2);
            this.cmdActualizar.Name = "cmdActualizar";
            this.cmdActualizar.Size = new System.Drawing.Size(85, 27);
            this.cmdActualizar.TabIndex = 1;
            this.cmdActualizar.Text = "Actualizar";
            this.cmdActualizar.Click += new System.EventHandler(this.cmdActualizar_Click);
            // 
            // cmdAdministrarTareasRuteros
            // 
            this.cmdAdministrarTareasRuteros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance68.Image = global::Administracion_de_Ruteros.Properties.Resources.Control_Panel_icon;
            appearance68.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance68.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdAdministrarTareasRuteros.Appearance = appearance68;
            this.cmdAdministrarTareasRuteros.Location = new System.Drawing.Point(692, 2);
            this.cmdAdministrarTareasRuteros.Name = "cmdAdministrarTareasRuteros";
            this.cmdAdministrarTareasRuteros.Size = new System.Drawing.Size(208, 27);
            this.cmdAdministrarTareasRuteros.TabIndex = 7;
            this.cmdAdministrarTareasRuteros.Text = "Mantenimiento de Tareas - Rutero";
            this.cmdAdministrarTareasRuteros.Click += new System.EventHandler(this.cmdAdministrarTareas_Click);
            // 
            // cmdAgregarTareaACola
            // 
            this.cmdAgregarTareaACola.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance69.Image = global::Administracion_de_Ruteros.Properties.Resources.edit_validated_icon;
            appearance69.ImageHAlign = Infragistics.Win.HAlign.Left;
            this.cmdAgregarTareaACola.Appearance = appearance69;
            this.cmdAgregarTareaACola.Location = new System.Drawing.Point(381, 1);
            this.cmdAgregarTareaACola.Name = "cmdAgregarTareaACola";
            this.cmdAgregarTareaACola.Size = new System.Drawing.Size(110, 27);
            this.cmdAgregarTareaACola.TabIndex = 8;
            this.cmdAgregarTareaACola.Text = "Agregar Tarea";
            this.cmdAgregarTareaACola.Click += new System.EventHandler(this.cmdAgregarTareaACola_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timerParpadeoCero
            // 
            this.timerParpadeoCero.Enabled = true;
            this.timerParpadeoCero.Interval = 300;
            this.timerParpadeoCero.Tick += new System.EventHandler(this.timerParpadeoCero_Tick);
            // 
            // timerParpadeoUno
            // 
            this.timerParpadeoUno.Enabled = true;
            this.timerParpadeoUno.Interval = 300;
            this.timerParpadeoUno.Tick += new System.EventHandler(this.timerParpadeoUno_Tick);
            // 
            // timerParpadeoDos
            // 
            this.timerParpadeoDos.Enabled = true;
            this.timerParpadeoDos.Interval = 300;
            this.timerParpadeoDos.Tick += new System.EventHandler(this.timerParpadeoDos_Tick);
            // 
            // Cronometro
            // 
            this.Cronometro.Enabled = true;
            this.Cronometro.Interval = 1000;
            this.Cronometro.Tick += new System.EventHandler(this.Cronometro_Tick);
            // 
            // Cronometro1
            // 
            this.Cronometro1.Enabled = true;
            this.Cronometro1.Interval = 1000;
            this.Cronometro1.Tick += new System.EventHandler(this.Cronometro1_Tick);
            // 
            // ultraTile1
            // 
            this.ultraTile1.Name = "ultraTile1";
            this.ultraTile1.TabIndex = 0;
            // 
            // Cronometro2
            // 
            this.Cronometro2.Enabled = true;
            this.Cronometro2.Interval = 1000;
            this.Cronometro2.Tick += new System.EventHandler(this.Cronometro2_Tick);
            // 
            // cmdAbrirPantallaRutero
            // 
            appearance70.Image = global::Administracion_de_Ruteros.Properties.Resources.Computer_Monitor_icon;
            appearance70.ImageHAlign = Infragistics.Win.HAlign.Left;
            this.cmdAbrirPantallaRutero.Appearance = appearance70;
            this.cmdAbrirPantallaRutero.Location = new System.Drawing.Point(1, 1);
            this.cmdAbrirPantallaRutero.Name = "cmdAbrirPantallaRutero";
            this.cmdAbrirPantallaRutero.Size = new System.Drawing.Size(162, 27);
            this.cmdAbrirPantallaRutero.TabIndex = 9;
            this.cmdAbrirPantallaRutero.Text = "Abrir Pantalla Rutero";
            this.cmdAbrirPantallaRutero.Click += new System.EventHandler(this.cmdAbrirPantallaRutero_Click);
            // 
            // timerParpadeoTres
            // 
            this.timerParpadeoTres.Enabled = true;
            this.timerParpadeoTres.Interval = 300;
            this.timerParpadeoTres.Tick += new System.EventHandler(this.timerParpadeoTres_Tick);
            // 
            // Cronometro3
            // 
            this.Cronometro3.Enabled = true;
            this.Cronometro3.Interval = 1000;
            this.Cronometro3.Tick += new System.EventHandler(this.Cronometro3_Tick);
            // 
            // ultraTile2
            // 
            this.ultraTile2.Name = "ultraTile2";
            this.ultraTile2.TabIndex = 0;
            // 
            // timerRangoCheckNormales
            // 
            this.timerRangoCheckNormales.Enabled = true;
            this.timerRangoCheckNormales.Interval = 1000;
            this.timerRangoCheckNormales.Tick += new System.EventHandler(this.timerRangoCheckNormales_Tick);
            // 
            // timerRangoCheckCallCenter
            // 
            this.timerRangoCheckCallCenter.Enabled = true;
            this.timerRangoCheckCallCenter.Interval = 1000;
            this.timerRangoCheckCallCenter.Tick += new System.EventHandler(this.timerRangoCheckCallCenter_Tick);
            // 
            // timerRangoCheckRequisiciones
            // 
            this.timerRangoCheckRequisiciones.Enabled = true;
            this.timerRangoCheckRequisiciones.Interval = 1000;
            this.timerRangoCheckRequisiciones.Tick += new System.EventHandler(this.timerRangoCheckRequisiciones_Tick);
            // 
            // timerRangoCheckRutaFisica
            // 
            this.timerRangoCheckRutaFisica.Enabled = true;
            this.timerRangoCheckRutaFisica.Interval = 1000;
            this.timerRangoCheckRutaFisica.Tick += new System.EventHandler(this.timerRangoCheckRutaFisica_Tick);
            // 
            // cmdVerMapaMision
            // 
            this.cmdVerMapaMision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance71.Image = global::Administracion_de_Ruteros.Properties.Resources.Map_Marker_Ball_Chartreuse_icon;
            appearance71.ImageHAlign = Infragistics.Win.HAlign.Left;
            this.cmdVerMapaMision.Appearance = appearance71;
            this.cmdVerMapaMision.Location = new System.Drawing.Point(491, 2);
            this.cmdVerMapaMision.Name = "cmdVerMapaMision";
            this.cmdVerMapaMision.Size = new System.Drawing.Size(119, 27);
            this.cmdVerMapaMision.TabIndex = 10;
            this.cmdVerMapaMision.Text = "Ver Mapa Mision";
            this.cmdVerMapaMision.Click += new System.EventHandler(this.cmdVerMapaMision_Click);
            // 
            // txtLongitud
            // 
            this.txtLongitud.Location = new System.Drawing.Point(759, 545);
            this.txtLongitud.Name = "txtLongitud";
            this.txtLongitud.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtLongitud.Size = new System.Drawing.Size(100, 21);
            this.txtLongitud.TabIndex = 9;
            this.txtLongitud.Visible = false;
            // 
            // ultraButton1
            // 
            this.ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance72.Image = global::Administracion_de_Ruteros.Properties.Resources.Status_mail_task_icon;
            appearance72.ImageHAlign = Infragistics.Win.HAlign.Left;
            this.ultraButton1.Appearance = appearance72;
            this.ultraButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraButton1.Location = new System.Drawing.Point(606, 2);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(86, 27);
            this.ultraButton1.TabIndex = 11;
            this.ultraButton1.Text = "Reportes";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // frmMonitorDeRuteros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(985, 547);
            this.Controls.Add(this.ultraButton1);
            this.Controls.Add(this.cmdVerMapaMision);
            this.Controls.Add(this.txtLongitud);
            this.Controls.Add(this.cmdAbrirPantallaRutero);
            this.Controls.Add(this.cmdAgregarTareaACola);
            this.Controls.Add(this.cmdAdministrarTareasRuteros);
            this.Controls.Add(this.cmdActualizar);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.cmdPreviousDay);
            this.Controls.Add(this.cmdNextDay);
            this.Controls.Add(this.dtFechaActual);
            this.Name = "frmMonitorDeRuteros";
            this.Text = "Monitor de Ruteros";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMonitorDeRuteros_FormClosing);
            this.Load += new System.EventHandler(this.frmMonitorDeRuteros_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TileRuteros)).EndInit();
            this.TileRuteros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaActual)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabNormales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAdministracionRuteros1)).EndInit();
            this.tabCallCenter.ResumeLayout(false);
            this.tabCallCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatitud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grCallCenter)).EndInit();
            this.tabRequisiciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanel1)).EndInit();
            this.flyoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grRequisiciones)).EndInit();
            this.tabRutaFisica.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grTareasRutaFisica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongitud)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
