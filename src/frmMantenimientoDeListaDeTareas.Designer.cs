namespace Administracion_de_Ruteros
{
    partial class frmMantenimientoDeListaDeTareas
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.Misc.UltraTilePanel tlOpciones;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_administrador_de_tareas;
        private System.Windows.Forms.SplitContainer ContenerdoSplitGrande;
        private System.Windows.Forms.SplitContainer ContenedorSplitPequenio;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_cola_tareas_sin_asignar;
        private dsAdministracionRuteros dsAdministracionRuteros1;
        private System.Windows.Forms.Label lblRuteroTelefono;
        private System.Windows.Forms.Label lblRuteroEstado;
        private System.Windows.Forms.Label lblRuteroNombre;
        private System.Windows.Forms.Label lblRuteroCantidadTareasAsignadas;
        private System.Windows.Forms.Button cmdMarcarSalida;
        private System.Windows.Forms.Button cmdMarcarEntrada;
        private System.Windows.Forms.Button cmdImprimir;
        private System.Windows.Forms.Button cmdCerrar;
        private System.Windows.Forms.RadioButton rdPendientes;
        private System.Windows.Forms.RadioButton rdFinalizadas;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rdTodas;
        private System.Windows.Forms.Timer timer_Cronometro;
        private System.Windows.Forms.RadioButton rdRutaFisica;
        private System.Windows.Forms.Button cmdAsignarTrabajo;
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tareas_pendientes", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tarea_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("asignado");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_cola");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tarea_completada");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rutero_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("asignado_por");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado_int");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_entrega_solicitada");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion_estrellas_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_inicio_tarea");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("reasignar");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoDeListaDeTareas));
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tiempo_de_vida_s");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("info_adicional");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_posteo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hora_check_out");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hora_check_in");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eliminar");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("interval_check");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tiempo_de_vida");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("interval_check_s");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("administrador_tareas", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tarea_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("orden");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("boton_subir");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("boton_bajar");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("boton_eliminar");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("boton_finalizada");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("boton_pendiente");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tarea_completada");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rutero_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("info_adicional");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_cola");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("asignado_por");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado_int");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion_estrellas_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tiempo_de_vida");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_posteo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hora_check_out");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hora_check_in");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("interval_check");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tiempo_de_vida_s");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("aprobado_set");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("reasignar_rutero");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tarea_asignada_en_mision");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hora_entrega_solicitada");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_asigna_tarea");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("set_null", 0);
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tracking", 1);
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            this.tlOpciones = new Infragistics.Win.Misc.UltraTilePanel();
            this.ContenerdoSplitGrande = new System.Windows.Forms.SplitContainer();
            this.ContenedorSplitPequenio = new System.Windows.Forms.SplitContainer();
            this.gr_cola_tareas_sin_asignar = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsAdministracionRuteros1 = new Administracion_de_Ruteros.dsAdministracionRuteros();
            this.rdRutaFisica = new System.Windows.Forms.RadioButton();
            this.rdPendientes = new System.Windows.Forms.RadioButton();
            this.rdFinalizadas = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.rdTodas = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblRuteroTelefono = new System.Windows.Forms.Label();
            this.lblRuteroEstado = new System.Windows.Forms.Label();
            this.lblRuteroNombre = new System.Windows.Forms.Label();
            this.lblRuteroCantidadTareasAsignadas = new System.Windows.Forms.Label();
            this.gr_administrador_de_tareas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.timer_Cronometro = new System.Windows.Forms.Timer(this.components);
            this.cmdAsignarTrabajo = new System.Windows.Forms.Button();
            this.cmdCerrar = new System.Windows.Forms.Button();
            this.cmdImprimir = new System.Windows.Forms.Button();
            this.cmdMarcarSalida = new System.Windows.Forms.Button();
            this.cmdMarcarEntrada = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.tlOpciones)).BeginInit();
            this.tlOpciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ContenerdoSplitGrande)).BeginInit();
            this.ContenerdoSplitGrande.Panel1.SuspendLayout();
            this.ContenerdoSplitGrande.Panel2.SuspendLayout();
            this.ContenerdoSplitGrande.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ContenedorSplitPequenio)).BeginInit();
            this.ContenedorSplitPequenio.Panel1.SuspendLayout();
            this.ContenedorSplitPequenio.Panel2.SuspendLayout();
            this.ContenedorSplitPequenio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gr_cola_tareas_sin_asignar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAdministracionRuteros1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gr_administrador_de_tareas)).BeginInit();
            this.SuspendLayout();
            // 
            // tlOpciones
            // 
            this.tlOpciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlOpciones.Location = new System.Drawing.Point(0, 0);
            this.tlOpciones.Name = "tlOpciones";
            this.tlOpciones.NormalModeDimensions = new System.Drawing.Size(0, 0);
            this.tlOpciones.Size = new System.Drawing.Size(482, 380);
            this.tlOpciones.TabIndex = 0;
            this.tlOpciones.TileStateChanged += new Infragistics.Win.Misc.TileStateChangedEventHandler(this.tlOpciones_TileStateChanged);
            // 
            // ContenerdoSplitGrande
            // 
            this.ContenerdoSplitGrande.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ContenerdoSplitGrande.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContenerdoSplitGrande.Location = new System.Drawing.Point(0, 0);
            this.ContenerdoSplitGrande.Name = "ContenerdoSplitGrande";
            // 
            // ContenerdoSplitGrande.Panel1
            // 
            this.ContenerdoSplitGrande.Panel1.Controls.Add(this.ContenedorSplitPequenio);
            // 
            // ContenerdoSplitGrande.Panel2
            // 
            this.ContenerdoSplitGrande.Panel2.Controls.Add(this.cmdAsignarTrabajo);
            this.ContenerdoSplitGrande.Panel2.Controls.Add(this.rdRutaFisica);
            this.ContenerdoSplitGrande.Panel2.Controls.Add(this.rdPendientes);
            this.ContenerdoSplitGrande.Panel2.Controls.Add(this.rdFinalizadas);
            this.ContenerdoSplitGrande.Panel2.Controls.Add(this.label1);
            this.ContenerdoSplitGrande.Panel2.Controls.Add(this.rdTodas);
            this.ContenerdoSplitGrande.Panel2.Controls.Add(this.cmdCerrar);
            this.ContenerdoSplitGrande.Panel2.Controls.Add(this.cmdImprimir);
            this.ContenerdoSplitGrande.Panel2.Controls.Add(this.cmdMarcarSalida);
            this.ContenerdoSplitGrande.Panel2.Controls.Add(this.cmdMarcarEntrada);
            this.ContenerdoSplitGrande.Panel2.Controls.Add(this.panel1);
            this.ContenerdoSplitGrande.Panel2.Controls.Add(this.gr_administrador_de_tareas);
            this.ContenerdoSplitGrande.Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.ContenerdoSplitGrande_Panel2_Paint);
            this.ContenerdoSplitGrande.Size = new System.Drawing.Size(1016, 591);
            this.ContenerdoSplitGrande.SplitterDistance = 484;
            this.ContenerdoSplitGrande.SplitterWidth = 8;
            this.ContenerdoSplitGrande.TabIndex = 2;
            this.ContenerdoSplitGrande.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.ContenerdoSplitGrande_SplitterMoved);
            // 
            // ContenedorSplitPequenio
            // 
            this.ContenedorSplitPequenio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ContenedorSplitPequenio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContenedorSplitPequenio.Location = new System.Drawing.Point(0, 0);
            this.ContenedorSplitPequenio.Name = "ContenedorSplitPequenio";
            this.ContenedorSplitPequenio.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ContenedorSplitPequenio.Panel1
            // 
            this.ContenedorSplitPequenio.Panel1.Controls.Add(this.tlOpciones);
            // 
            // ContenedorSplitPequenio.Panel2
            // 
            this.ContenedorSplitPequenio.Panel2.Controls.Add(this.gr_cola_tareas_sin_asignar);
            this.ContenedorSplitPequenio.Size = new System.Drawing.Size(484, 591);
            this.ContenedorSplitPequenio.SplitterDistance = 382;
            this.ContenedorSplitPequenio.SplitterWidth = 8;
            this.ContenedorSplitPequenio.TabIndex = 0;
            // 
            // gr_cola_tareas_sin_asignar
            // 
            this.gr_cola_tareas_sin_asignar.DataMember = "tareas_pendientes";
            this.gr_cola_tareas_sin_asignar.DataSource = this.dsAdministracionRuteros1;
            this.gr_cola_tareas_sin_asignar.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn12.Header.VisiblePosition = 0;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn12.Width = 40;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance4.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            ultraGridColumn13.CellButtonAppearance = appearance4;
            ultraGridColumn13.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn13.Header.Caption = "Descripción";
            ultraGridColumn13.Header.VisiblePosition = 1;
            ultraGridColumn13.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(325, 35);
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 4;
            ultraGridColumn13.Width = 54;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ultraGridColumn14.CellAppearance = appearance5;
            ultraGridColumn14.Header.Caption = "Estado";
            ultraGridColumn14.Header.VisiblePosition = 2;
            ultraGridColumn14.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 8;
            ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(161, 18);
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 4;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn14.Width = 79;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance6.FontData.BoldAsString = "True";
            appearance6.ForeColor = System.Drawing.Color.RoyalBlue;
            appearance6.TextVAlignAsString = "Middle";
            ultraGridColumn15.CellAppearance = appearance6;
            appearance.TextVAlignAsString = "Middle";
            ultraGridColumn15.CellButtonAppearance = appearance;
            ultraGridColumn15.Header.Caption = "Asignado A";
            ultraGridColumn15.Header.VisiblePosition = 3;
            ultraGridColumn15.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 6;
            ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(161, 25);
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 6;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn15.Width = 58;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn16.Header.Caption = "Tipo Cola";
            ultraGridColumn16.Header.VisiblePosition = 4;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn16.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn16.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn16.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn16.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(127, 0);
            ultraGridColumn16.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn16.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn16.Width = 72;
            ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn17.Header.VisiblePosition = 5;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn17.Width = 87;
            ultraGridColumn18.Header.VisiblePosition = 6;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn18.Width = 53;
            ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn19.Header.VisiblePosition = 7;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn19.Width = 99;
            ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn20.Header.Caption = "Asignado Por";
            ultraGridColumn20.Header.VisiblePosition = 8;
            ultraGridColumn20.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn20.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn20.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn20.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(161, 0);
            ultraGridColumn20.RowLayoutColumnInfo.SpanX = 4;
            ultraGridColumn20.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn20.Width = 63;
            ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn21.Header.VisiblePosition = 9;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn21.Width = 60;
            ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn22.Format = "dd/MM/yyyy hh:mm:ss tt";
            ultraGridColumn22.Header.VisiblePosition = 10;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn22.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn22.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn22.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn22.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(160, 0);
            ultraGridColumn22.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn22.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn22.Width = 107;
            ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn23.Header.VisiblePosition = 11;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn23.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn23.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn23.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn23.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn23.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn24.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn24.Header.VisiblePosition = 12;
            ultraGridColumn24.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn24.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn24.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn24.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(81, 18);
            ultraGridColumn24.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn24.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn25.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn25.Format = "dd/MM/yyyy HH:mm:ss tt";
            ultraGridColumn25.Header.VisiblePosition = 13;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance7.Image = ((object)(resources.GetObject("appearance56.Image")));
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn26.CellAppearance = appearance7;
            appearance8.Image = ((object)(resources.GetObject("appearance57.Image")));
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn26.CellButtonAppearance = appearance8;
            ultraGridColumn26.Header.Caption = "Reasignar";
            ultraGridColumn26.Header.VisiblePosition = 14;
            ultraGridColumn26.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn26.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn26.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn26.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(39, 54);
            ultraGridColumn26.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn26.RowLayoutColumnInfo.SpanY = 6;
            ultraGridColumn26.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            appearance9.FontData.BoldAsString = "True";
            appearance9.FontData.SizeInPoints = 10F;
            ultraGridColumn27.CellAppearance = appearance9;
            ultraGridColumn27.Header.VisiblePosition = 15;
            ultraGridColumn27.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn27.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn27.RowLayoutColumnInfo.OriginY = 6;
            ultraGridColumn27.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(325, 0);
            ultraGridColumn27.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn27.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn28.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ultraGridColumn28.CellAppearance = appearance10;
            ultraGridColumn28.Header.VisiblePosition = 17;
            ultraGridColumn28.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn28.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn28.RowLayoutColumnInfo.OriginY = 8;
            ultraGridColumn28.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(325, 18);
            ultraGridColumn28.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn28.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn29.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn29.Format = "dd/MM/yyyy HH:mm:ss tt";
            ultraGridColumn29.Header.VisiblePosition = 18;
            ultraGridColumn29.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn29.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn29.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn29.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(185, 0);
            ultraGridColumn29.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn29.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn30.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn30.Format = "HH:mm:ss tt";
            ultraGridColumn30.Header.VisiblePosition = 19;
            ultraGridColumn30.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn30.RowLayoutColumnInfo.OriginX = 1;
            ultraGridColumn30.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn30.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(140, 0);
            ultraGridColumn30.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn30.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn31.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn31.Format = "HH:mm:ss tt";
            ultraGridColumn31.Header.VisiblePosition = 20;
            ultraGridColumn31.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn31.RowLayoutColumnInfo.OriginX = 3;
            ultraGridColumn31.RowLayoutColumnInfo.OriginY = 5;
            ultraGridColumn31.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(81, 18);
            ultraGridColumn31.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn31.RowLayoutColumnInfo.SpanY = 1;
            appearance11.Image = ((object)(resources.GetObject("appearance60.Image")));
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn32.CellAppearance = appearance11;
            appearance12.Image = ((object)(resources.GetObject("appearance61.Image")));
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn32.CellButtonAppearance = appearance12;
            ultraGridColumn32.Header.VisiblePosition = 21;
            ultraGridColumn32.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn32.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn32.RowLayoutColumnInfo.OriginY = 6;
            ultraGridColumn32.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(39, 43);
            ultraGridColumn32.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn32.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn32.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            appearance13.FontData.BoldAsString = "True";
            appearance13.FontData.SizeInPoints = 10F;
            appearance13.TextHAlignAsString = "Center";
            appearance13.TextVAlignAsString = "Bottom";
            ultraGridColumn33.CellAppearance = appearance13;
            ultraGridColumn33.Header.VisiblePosition = 22;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn33.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn33.RowLayoutColumnInfo.OriginX = 5;
            ultraGridColumn33.RowLayoutColumnInfo.OriginY = 3;
            ultraGridColumn33.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(80, 39);
            ultraGridColumn33.RowLayoutColumnInfo.SpanX = 3;
            ultraGridColumn33.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn34.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance14.FontData.BoldAsString = "True";
            appearance14.FontData.SizeInPoints = 12F;
            ultraGridColumn34.CellAppearance = appearance14;
            ultraGridColumn34.Format = "HH:mm:ss";
            ultraGridColumn34.Header.VisiblePosition = 16;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn34.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn34.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn34.RowLayoutColumnInfo.OriginY = 6;
            ultraGridColumn34.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(340, 18);
            ultraGridColumn34.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn34.RowLayoutColumnInfo.SpanY = 1;
            appearance15.FontData.BoldAsString = "True";
            appearance15.FontData.SizeInPoints = 9F;
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn35.CellAppearance = appearance15;
            ultraGridColumn35.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn35.Header.VisiblePosition = 23;
            ultraGridColumn35.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn35.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn35.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn35.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 36);
            ultraGridColumn35.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn35.RowLayoutColumnInfo.SpanY = 4;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35});
            ultraGridBand3.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            ultraGridBand3.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            ultraGridBand3.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Default;
            ultraGridBand3.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.RowIndex;
            ultraGridBand3.Override.RowSelectorStyle = Infragistics.Win.HeaderStyle.WindowsVista;
            ultraGridBand3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.gr_cola_tareas_sin_asignar.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.gr_cola_tareas_sin_asignar.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gr_cola_tareas_sin_asignar.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.gr_cola_tareas_sin_asignar.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gr_cola_tareas_sin_asignar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gr_cola_tareas_sin_asignar.Location = new System.Drawing.Point(0, 0);
            this.gr_cola_tareas_sin_asignar.Name = "gr_cola_tareas_sin_asignar";
            this.gr_cola_tareas_sin_asignar.Size = new System.Drawing.Size(482, 199);
            this.gr_cola_tareas_sin_asignar.TabIndex = 5;
            this.gr_cola_tareas_sin_asignar.Text = "Cola de Tareas sin Asignar";
            this.gr_cola_tareas_sin_asignar.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gr_cola_tareas_sin_asignar_InitializeLayout);
            this.gr_cola_tareas_sin_asignar.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gr_cola_tareas_sin_asignar_ClickCellButton);
            this.gr_cola_tareas_sin_asignar.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gr_cola_tareas_sin_asignar_DoubleClickRow);
            // 
            // dsAdministracionRuteros1
            // 
            this.dsAdministracionRuteros1.DataSetName = "dsAdministracionRuteros";
            this.dsAdministracionRuteros1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // rdRutaFisica
            // 
            this.rdRutaFisica.AutoSize = true;
            this.rdRutaFisica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdRutaFisica.Location = new System.Drawing.Point(438, 87);
            this.rdRutaFisica.Name = "rdRutaFisica";
            this.rdRutaFisica.Size = new System.Drawing.Size(86, 19);
            this.rdRutaFisica.TabIndex = 11;
            this.rdRutaFisica.Text = "Ruta Fisica";
            this.rdRutaFisica.UseVisualStyleBackColor = true;
            this.rdRutaFisica.CheckedChanged += new System.EventHandler(this.rdRutaFisica_CheckedChanged);
            // 
            // rdPendientes
            // 
            this.rdPendientes.AutoSize = true;
            this.rdPendientes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdPendientes.Location = new System.Drawing.Point(339, 87);
            this.rdPendientes.Name = "rdPendientes";
            this.rdPendientes.Size = new System.Drawing.Size(87, 19);
            this.rdPendientes.TabIndex = 10;
            this.rdPendientes.Text = "Pendientes";
            this.rdPendientes.UseVisualStyleBackColor = true;
            this.rdPendientes.CheckedChanged += new System.EventHandler(this.rdPendientes_CheckedChanged);
            // 
            // rdFinalizadas
            // 
            this.rdFinalizadas.AutoSize = true;
            this.rdFinalizadas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdFinalizadas.Location = new System.Drawing.Point(239, 87);
            this.rdFinalizadas.Name = "rdFinalizadas";
            this.rdFinalizadas.Size = new System.Drawing.Size(88, 19);
            this.rdFinalizadas.TabIndex = 9;
            this.rdFinalizadas.Text = "Finalizadas";
            this.rdFinalizadas.UseVisualStyleBackColor = true;
            this.rdFinalizadas.CheckedChanged += new System.EventHandler(this.rdFinalizadas_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 16);
            this.label1.TabIndex = 8;
            this.label1.Text = "Mostrar:";
            // 
            // rdTodas
            // 
            this.rdTodas.AutoSize = true;
            this.rdTodas.Checked = true;
            this.rdTodas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdTodas.Location = new System.Drawing.Point(60, 87);
            this.rdTodas.Name = "rdTodas";
            this.rdTodas.Size = new System.Drawing.Size(161, 19);
            this.rdTodas.TabIndex = 7;
            this.rdTodas.TabStop = true;
            this.rdTodas.Text = "En Proceso y Pendientes";
            this.rdTodas.UseVisualStyleBackColor = true;
            this.rdTodas.CheckedChanged += new System.EventHandler(this.rdTodas_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblRuteroTelefono);
            this.panel1.Controls.Add(this.lblRuteroEstado);
            this.panel1.Controls.Add(this.lblRuteroNombre);
            this.panel1.Controls.Add(this.lblRuteroCantidadTareasAsignadas);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(522, 85);
            this.panel1.TabIndex = 2;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // lblRuteroTelefono
            // 
            this.lblRuteroTelefono.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRuteroTelefono.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRuteroTelefono.Location = new System.Drawing.Point(5, 28);
            this.lblRuteroTelefono.Name = "lblRuteroTelefono";
            this.lblRuteroTelefono.Size = new System.Drawing.Size(511, 17);
            this.lblRuteroTelefono.TabIndex = 7;
            this.lblRuteroTelefono.Text = "estado";
            this.lblRuteroTelefono.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRuteroEstado
            // 
            this.lblRuteroEstado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRuteroEstado.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRuteroEstado.Location = new System.Drawing.Point(10, 46);
            this.lblRuteroEstado.Name = "lblRuteroEstado";
            this.lblRuteroEstado.Size = new System.Drawing.Size(501, 16);
            this.lblRuteroEstado.TabIndex = 5;
            this.lblRuteroEstado.Text = "estado";
            this.lblRuteroEstado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRuteroNombre
            // 
            this.lblRuteroNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRuteroNombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRuteroNombre.Location = new System.Drawing.Point(4, -1);
            this.lblRuteroNombre.Name = "lblRuteroNombre";
            this.lblRuteroNombre.Size = new System.Drawing.Size(514, 35);
            this.lblRuteroNombre.TabIndex = 4;
            this.lblRuteroNombre.Text = "nombre rutero";
            this.lblRuteroNombre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRuteroNombre.Click += new System.EventHandler(this.lblRuteroNombre_Click);
            // 
            // lblRuteroCantidadTareasAsignadas
            // 
            this.lblRuteroCantidadTareasAsignadas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRuteroCantidadTareasAsignadas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRuteroCantidadTareasAsignadas.Location = new System.Drawing.Point(3, 60);
            this.lblRuteroCantidadTareasAsignadas.Name = "lblRuteroCantidadTareasAsignadas";
            this.lblRuteroCantidadTareasAsignadas.Size = new System.Drawing.Size(515, 23);
            this.lblRuteroCantidadTareasAsignadas.TabIndex = 6;
            this.lblRuteroCantidadTareasAsignadas.Text = "estado";
            this.lblRuteroCantidadTareasAsignadas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRuteroCantidadTareasAsignadas.Click += new System.EventHandler(this.lblRuteroCantidadTareasAsignadas_Click);
            // 
            // gr_administrador_de_tareas
            // 
            this.gr_administrador_de_tareas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gr_administrador_de_tareas.DataMember = "administrador_tareas";
            this.gr_administrador_de_tareas.DataSource = this.dsAdministracionRuteros1;
            this.gr_administrador_de_tareas.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn36.Header.VisiblePosition = 0;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn36.Width = 19;
            appearance16.FontData.BoldAsString = "True";
            appearance16.FontData.SizeInPoints = 10F;
            appearance16.TextHAlignAsString = "Center";
            appearance16.TextVAlignAsString = "Middle";
            ultraGridColumn37.CellAppearance = appearance16;
            ultraGridColumn37.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;            
            ultraGridColumn37.Header.Caption = "Orden";
            ultraGridColumn37.Header.VisiblePosition = 1;
            ultraGridColumn37.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn37.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn37.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn37.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(33, 28);
            ultraGridColumn37.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn37.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn37.Width = 22;
            ultraGridColumn38.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn38.Header.Caption = "Descripción";
            ultraGridColumn38.Header.VisiblePosition = 2;
            ultraGridColumn38.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn38.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn38.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn38.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(337, 28);
            ultraGridColumn38.RowLayoutColumnInfo.SpanX = 15;
            ultraGridColumn38.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn38.Width = 262;
            appearance17.Image = global::Administracion_de_Ruteros.Properties.Resources.navigate_up_icon;            
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Center;            
            appearance17.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn39.CellAppearance = appearance17;
            appearance2.Image = global::Administracion_de_Ruteros.Properties.Resources.navigate_up_icon;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn39.CellButtonAppearance = appearance2;
            ultraGridColumn39.Header.Caption = "Subir";
            ultraGridColumn39.Header.VisiblePosition = 3;
            ultraGridColumn39.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn39.RowLayoutColumnInfo.OriginX = 17;
            ultraGridColumn39.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn39.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(35, 45);
            ultraGridColumn39.RowLayoutColumnInfo.SpanX = 8;
            ultraGridColumn39.RowLayoutColumnInfo.SpanY = 5;
            ultraGridColumn39.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn39.Width = 31;
            appearance18.Image = global::Administracion_de_Ruteros.Properties.Resources.navigate_down_icon;
            appearance18.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance18.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn40.CellAppearance = appearance18;
            appearance19.Image = global::Administracion_de_Ruteros.Properties.Resources.navigate_down_icon;
            appearance19.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance19.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn40.CellButtonAppearance = appearance19;
            ultraGridColumn40.Header.Caption = "Bajar";
            ultraGridColumn40.Header.VisiblePosition = 4;
            ultraGridColumn40.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn40.RowLayoutColumnInfo.OriginX = 25;
            ultraGridColumn40.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn40.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(32, 45);
            ultraGridColumn40.RowLayoutColumnInfo.SpanX = 6;
            ultraGridColumn40.RowLayoutColumnInfo.SpanY = 5;
            ultraGridColumn40.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn40.Width = 32;
            appearance20.Image = global::Administracion_de_Ruteros.Properties.Resources.Button_error_icon24_2;
            appearance20.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance20.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn41.CellAppearance = appearance20;
            appearance21.Image = global::Administracion_de_Ruteros.Properties.Resources.Button_error_icon24_2;
            appearance21.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance21.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn41.CellButtonAppearance = appearance21;
            ultraGridColumn41.Header.Caption = "Eliminar";
            ultraGridColumn41.Header.VisiblePosition = 5;
            ultraGridColumn41.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn41.RowLayoutColumnInfo.OriginX = 31;
            ultraGridColumn41.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn41.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(32, 46);
            ultraGridColumn41.RowLayoutColumnInfo.SpanX = 6;
            ultraGridColumn41.RowLayoutColumnInfo.SpanY = 5;
            ultraGridColumn41.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn41.Width = 30;
            appearance22.Image = global::Administracion_de_Ruteros.Properties.Resources.Accept_icon24;
            appearance22.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance22.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn42.CellAppearance = appearance22;
            appearance23.Image = global::Administracion_de_Ruteros.Properties.Resources.Accept_icon24;
            appearance23.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance23.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn42.CellButtonAppearance = appearance23;
            ultraGridColumn42.Header.Caption = "Finalizada";
            ultraGridColumn42.Header.VisiblePosition = 6;
            ultraGridColumn42.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn42.RowLayoutColumnInfo.OriginX = 17;
            ultraGridColumn42.RowLayoutColumnInfo.OriginY = 5;
            ultraGridColumn42.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(35, 43);
            ultraGridColumn42.RowLayoutColumnInfo.SpanX = 8;
            ultraGridColumn42.RowLayoutColumnInfo.SpanY = 4;
            ultraGridColumn42.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn42.Width = 35;
            appearance24.Image = global::Administracion_de_Ruteros.Properties.Resources.App_error_icon;
            appearance24.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance24.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn43.CellAppearance = appearance24;
            appearance25.Image = global::Administracion_de_Ruteros.Properties.Resources.App_error_icon;
            appearance25.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance25.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn43.CellButtonAppearance = appearance25;
            ultraGridColumn43.Header.Caption = "Pendiente";
            ultraGridColumn43.Header.VisiblePosition = 7;
            ultraGridColumn43.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn43.RowLayoutColumnInfo.OriginX = 25;
            ultraGridColumn43.RowLayoutColumnInfo.OriginY = 5;
            ultraGridColumn43.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(32, 43);
            ultraGridColumn43.RowLayoutColumnInfo.SpanX = 5;
            ultraGridColumn43.RowLayoutColumnInfo.SpanY = 4;
            ultraGridColumn43.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn43.Width = 42;
            ultraGridColumn44.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn44.Header.VisiblePosition = 8;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn44.Width = 87;
            ultraGridColumn45.Header.VisiblePosition = 9;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn45.Width = 68;
            ultraGridColumn46.Header.VisiblePosition = 10;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn46.Width = 68;
            ultraGridColumn47.Header.VisiblePosition = 11;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn47.Width = 44;
            ultraGridColumn48.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ultraGridColumn48.CellAppearance = appearance26;
            ultraGridColumn48.Header.VisiblePosition = 12;
            ultraGridColumn48.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn48.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn48.RowLayoutColumnInfo.OriginY = 7;
            ultraGridColumn48.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(370, 25);
            ultraGridColumn48.RowLayoutColumnInfo.SpanX = 17;
            ultraGridColumn48.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn49.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn49.Header.VisiblePosition = 13;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn49.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn49.RowLayoutColumnInfo.OriginX = 45;
            ultraGridColumn49.RowLayoutColumnInfo.OriginY = 3;
            ultraGridColumn49.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn49.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn50.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn50.Header.VisiblePosition = 14;
            ultraGridColumn50.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn50.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn50.RowLayoutColumnInfo.OriginY = 3;
            ultraGridColumn50.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(117, 18);
            ultraGridColumn50.RowLayoutColumnInfo.SpanX = 4;
            ultraGridColumn50.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn51.Header.VisiblePosition = 15;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn51.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn51.RowLayoutColumnInfo.OriginX = 39;
            ultraGridColumn51.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn51.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn51.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn52.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn52.Header.VisiblePosition = 16;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn52.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn52.RowLayoutColumnInfo.OriginX = 41;
            ultraGridColumn52.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn52.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn52.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn53.Header.VisiblePosition = 17;
            ultraGridColumn53.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn53.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn53.RowLayoutColumnInfo.OriginY = 3;
            ultraGridColumn53.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(114, 18);
            ultraGridColumn53.RowLayoutColumnInfo.SpanX = 9;
            ultraGridColumn53.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn54.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn54.Format = "HH:mm:ss";
            ultraGridColumn54.Header.VisiblePosition = 18;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn54.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn54.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn54.RowLayoutColumnInfo.OriginY = 5;
            ultraGridColumn54.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(155, 18);
            ultraGridColumn54.RowLayoutColumnInfo.SpanX = 4;
            ultraGridColumn54.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn55.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn55.Format = "dd/MM/yyyy HH:mm:ss tt";
            ultraGridColumn55.Header.VisiblePosition = 19;
            ultraGridColumn55.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn55.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn55.RowLayoutColumnInfo.OriginY = 3;
            ultraGridColumn55.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(139, 18);
            ultraGridColumn55.RowLayoutColumnInfo.SpanX = 4;
            ultraGridColumn55.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn56.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn56.Format = "HH:mm:ss tt";
            ultraGridColumn56.Header.VisiblePosition = 20;
            ultraGridColumn56.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn56.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn56.RowLayoutColumnInfo.OriginY = 5;
            ultraGridColumn56.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(117, 18);
            ultraGridColumn56.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn56.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn57.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn57.Format = "HH:mm:ss tt";
            ultraGridColumn57.Header.VisiblePosition = 21;
            ultraGridColumn57.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn57.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn57.RowLayoutColumnInfo.OriginY = 5;
            ultraGridColumn57.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(114, 18);
            ultraGridColumn57.RowLayoutColumnInfo.SpanX = 11;
            ultraGridColumn57.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn58.Header.VisiblePosition = 22;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 23;
            ultraGridColumn59.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn59.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn59.RowLayoutColumnInfo.OriginY = 5;
            ultraGridColumn59.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(139, 18);
            ultraGridColumn59.RowLayoutColumnInfo.SpanX = 4;
            ultraGridColumn59.RowLayoutColumnInfo.SpanY = 2;
            appearance27.Image = global::Administracion_de_Ruteros.Properties.Resources.Status_mail_task_icon;
            appearance27.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance27.ImageVAlign = Infragistics.Win.VAlign.Bottom;
            ultraGridColumn60.CellAppearance = appearance27;
            ultraGridColumn60.Header.VisiblePosition = 24;
            ultraGridColumn60.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn60.RowLayoutColumnInfo.OriginX = 37;
            ultraGridColumn60.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn60.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(44, 46);
            ultraGridColumn60.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn60.RowLayoutColumnInfo.SpanY = 5;
            ultraGridColumn60.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            appearance28.Image = global::Administracion_de_Ruteros.Properties.Resources.Arrow_turn_right_icon32;
            appearance28.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance28.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn61.CellAppearance = appearance28;
            appearance29.Image = global::Administracion_de_Ruteros.Properties.Resources.Arrow_turn_right_icon32;
            appearance29.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance29.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn61.CellButtonAppearance = appearance29;
            ultraGridColumn61.Header.VisiblePosition = 25;
            ultraGridColumn61.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn61.RowLayoutColumnInfo.OriginX = 35;
            ultraGridColumn61.RowLayoutColumnInfo.OriginY = 5;
            ultraGridColumn61.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(32, 43);
            ultraGridColumn61.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn61.RowLayoutColumnInfo.SpanY = 4;
            ultraGridColumn61.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn62.Header.VisiblePosition = 26;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn63.Header.VisiblePosition = 27;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn64.Header.VisiblePosition = 28;
            ultraGridColumn64.Hidden = true;
            appearance30.Image = global::Administracion_de_Ruteros.Properties.Resources.user_delete_icon;
            appearance30.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance30.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn65.CellAppearance = appearance30;
            appearance31.Image = global::Administracion_de_Ruteros.Properties.Resources.user_delete_icon;
            appearance31.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance31.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn65.CellButtonAppearance = appearance31;
            ultraGridColumn65.Header.VisiblePosition = 29;
            ultraGridColumn65.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn65.RowLayoutColumnInfo.OriginX = 37;
            ultraGridColumn65.RowLayoutColumnInfo.OriginY = 5;
            ultraGridColumn65.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(40, 43);
            ultraGridColumn65.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn65.RowLayoutColumnInfo.SpanY = 4;
            ultraGridColumn65.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            appearance32.Image = global::Administracion_de_Ruteros.Properties.Resources.forklift_icon;
            appearance32.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance32.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn66.CellAppearance = appearance32;
            appearance33.Image = global::Administracion_de_Ruteros.Properties.Resources.forklift_icon;
            appearance33.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance33.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn66.CellButtonAppearance = appearance33;
            ultraGridColumn66.Header.VisiblePosition = 30;
            ultraGridColumn66.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn66.RowLayoutColumnInfo.OriginX = 38;
            ultraGridColumn66.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn66.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(37, 46);
            ultraGridColumn66.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn66.RowLayoutColumnInfo.SpanY = 5;
            ultraGridColumn66.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66});
            ultraGridBand4.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.gr_administrador_de_tareas.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.gr_administrador_de_tareas.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            this.gr_administrador_de_tareas.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.gr_administrador_de_tareas.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gr_administrador_de_tareas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gr_administrador_de_tareas.Location = new System.Drawing.Point(1, 110);
            this.gr_administrador_de_tareas.Name = "gr_administrador_de_tareas";
            this.gr_administrador_de_tareas.Size = new System.Drawing.Size(492, 380);
            this.gr_administrador_de_tareas.TabIndex = 1;
            this.gr_administrador_de_tareas.Text = "Tareas Asignadas";
            this.gr_administrador_de_tareas.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gr_administrador_de_tareas_CellChange);
            this.gr_administrador_de_tareas.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gr_administrador_de_tareas_ClickCellButton);
            // 
            // timer_Cronometro
            // 
            this.timer_Cronometro.Enabled = true;
            this.timer_Cronometro.Interval = 1000;
            this.timer_Cronometro.Tick += new System.EventHandler(this.timer_Cronometro_Tick);
            // 
            // cmdAsignarTrabajo
            // 
            this.cmdAsignarTrabajo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdAsignarTrabajo.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.cmdAsignarTrabajo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdAsignarTrabajo.Font = new System.Drawing.Font("Arial Rounded MT Bold", 14.25F);
            this.cmdAsignarTrabajo.Image = global::Administracion_de_Ruteros.Properties.Resources.Save_icon__2_;
            this.cmdAsignarTrabajo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdAsignarTrabajo.Location = new System.Drawing.Point(5, 496);
            this.cmdAsignarTrabajo.Name = "cmdAsignarTrabajo";
            this.cmdAsignarTrabajo.Size = new System.Drawing.Size(486, 42);
            this.cmdAsignarTrabajo.TabIndex = 12;
            this.cmdAsignarTrabajo.Text = "Asignar Trabajo";
            this.cmdAsignarTrabajo.UseVisualStyleBackColor = false;
            this.cmdAsignarTrabajo.Click += new System.EventHandler(this.cmdAsignarTrabajo_Click);
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCerrar.Font = new System.Drawing.Font("Arial Rounded MT Bold", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCerrar.Image = global::Administracion_de_Ruteros.Properties.Resources.Log_Out_icon32;
            this.cmdCerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCerrar.Location = new System.Drawing.Point(230, 544);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(261, 42);
            this.cmdCerrar.TabIndex = 6;
            this.cmdCerrar.Text = "Cerrar";
            this.cmdCerrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCerrar.UseVisualStyleBackColor = true;
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // cmdImprimir
            // 
            this.cmdImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdImprimir.Font = new System.Drawing.Font("Arial Rounded MT Bold", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdImprimir.Image = global::Administracion_de_Ruteros.Properties.Resources.print_icon32;
            this.cmdImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdImprimir.Location = new System.Drawing.Point(5, 544);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(219, 42);
            this.cmdImprimir.TabIndex = 5;
            this.cmdImprimir.Text = "Imprimir";
            this.cmdImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdImprimir.UseVisualStyleBackColor = true;
            this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
            // 
            // cmdMarcarSalida
            // 
            this.cmdMarcarSalida.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdMarcarSalida.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdMarcarSalida.Font = new System.Drawing.Font("Arial Rounded MT Bold", 14.25F);
            this.cmdMarcarSalida.Image = global::Administracion_de_Ruteros.Properties.Resources.check_in32;
            this.cmdMarcarSalida.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdMarcarSalida.Location = new System.Drawing.Point(445, 496);
            this.cmdMarcarSalida.Name = "cmdMarcarSalida";
            this.cmdMarcarSalida.Size = new System.Drawing.Size(43, 42);
            this.cmdMarcarSalida.TabIndex = 4;
            this.cmdMarcarSalida.Text = "Marcar Salida";
            this.cmdMarcarSalida.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdMarcarSalida.UseVisualStyleBackColor = true;
            this.cmdMarcarSalida.Visible = false;
            this.cmdMarcarSalida.Click += new System.EventHandler(this.cmdMarcarSalida_Click);
            // 
            // cmdMarcarEntrada
            // 
            this.cmdMarcarEntrada.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdMarcarEntrada.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdMarcarEntrada.Font = new System.Drawing.Font("Arial Rounded MT Bold", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdMarcarEntrada.Image = global::Administracion_de_Ruteros.Properties.Resources.check_out32;
            this.cmdMarcarEntrada.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdMarcarEntrada.Location = new System.Drawing.Point(475, 496);
            this.cmdMarcarEntrada.Name = "cmdMarcarEntrada";
            this.cmdMarcarEntrada.Size = new System.Drawing.Size(13, 42);
            this.cmdMarcarEntrada.TabIndex = 3;
            this.cmdMarcarEntrada.Text = "Marcar Entrada";
            this.cmdMarcarEntrada.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdMarcarEntrada.UseVisualStyleBackColor = true;
            this.cmdMarcarEntrada.Visible = false;
            this.cmdMarcarEntrada.Click += new System.EventHandler(this.cmdMarcarEntrada_Click);
            // 
            // frmMantenimientoDeListaDeTareas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 591);
            this.Controls.Add(this.ContenerdoSplitGrande);
            this.Name = "frmMantenimientoDeListaDeTareas";
            this.Text = "Mantenimiento de Lista de Tareas";
            ((System.ComponentModel.ISupportInitialize)(this.tlOpciones)).EndInit();
            this.tlOpciones.ResumeLayout(false);
            this.ContenerdoSplitGrande.Panel1.ResumeLayout(false);
            this.ContenerdoSplitGrande.Panel2.ResumeLayout(false);
            this.ContenerdoSplitGrande.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ContenerdoSplitGrande)).EndInit();
            this.ContenerdoSplitGrande.ResumeLayout(false);
            this.ContenedorSplitPequenio.Panel1.ResumeLayout(false);
            this.ContenedorSplitPequenio.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ContenedorSplitPequenio)).EndInit();
            this.ContenedorSplitPequenio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gr_cola_tareas_sin_asignar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAdministracionRuteros1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gr_administrador_de_tareas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
