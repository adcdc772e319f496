namespace Administracion_de_Ruteros.V2.Controles
{
    partial class ctlDetalleTareasRuteros
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlDetalleTareasRuteros));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions15 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject57 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject58 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject59 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject60 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions16 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject61 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject62 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject63 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject64 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pnlEncabezadoFiltroTareas = new DevExpress.XtraEditors.PanelControl();
            this.fusible_VerTodos = new Administracion_de_Ruteros.V2.Controles.ctlFusibleFiltrosTareas();
            this.fusible_Taller = new Administracion_de_Ruteros.V2.Controles.ctlFusibleFiltrosTareas();
            this.fusible_Mandados = new Administracion_de_Ruteros.V2.Controles.ctlFusibleFiltrosTareas();
            this.fusible_Requisiciones = new Administracion_de_Ruteros.V2.Controles.ctlFusibleFiltrosTareas();
            this.fusible_Devoluciones = new Administracion_de_Ruteros.V2.Controles.ctlFusibleFiltrosTareas();
            this.fusible_Mostrador = new Administracion_de_Ruteros.V2.Controles.ctlFusibleFiltrosTareas();
            this.fusible_CallCenter = new Administracion_de_Ruteros.V2.Controles.ctlFusibleFiltrosTareas();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gcDetalleTareas = new DevExpress.XtraGrid.GridControl();
            this.dsTareasRuteroV21 = new Administracion_de_Ruteros.V2.DataSets.dsTareasRuteroV2();
            this.adDetalle_Tareas = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.coliconEstrella = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.pic_estrellita = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colnombre_cliente = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.coliconUbicacion = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.pic_direccion = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.coldireccion_entrega = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.coldireccion = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.coliconContacto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.pic_contacto = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colnombre_contacto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.coltelefono_contacto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colEditar = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.cmdEditar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.coldescripcion_cola = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.coliconRutero = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.pic_rutero = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colnombreRutero = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colasignado_por = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colcomentario_demora = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.cmdComentarioDemoraSalida = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colvendedor = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colinformacion_adicional = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.cmdInformacionAdicional = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colimg_req = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.picRequisicion = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colretraso = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colprioridad_tarea = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colorder_field = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colhora_orden = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colimg_hora_orden = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.picHoraOrden = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colhora_salida = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.coltiempo_transcurrido = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colrutero_id = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colimg_hora_salida = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.picHoraSalida = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colhora_tarea_completada = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colimg_hora_tarea_completada = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.picHoraTareaCompletada = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.coletiqueta_calificar_entrega = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colconforme = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.chkConforme = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colinconforme = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.chkInconforme = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colimg_conforme = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.picConforme = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colimg_inconfome = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.coldesasignar_tarea = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.cmdDesasignarTarea = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.coleliminar_tarea = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.cmdAnularTarea = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colimgTracking = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.cmdTracking = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.coles_leido = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.chkEsLeido = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.cmdConforme = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.cmdInconforme = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pic_hora_orden = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pic_hora_salida = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pic_hora_tarea_completada = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pic_nivel = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.txtHoraOrden = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtHoraCompletada = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtHoraSalida = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.cmdArriba = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.cmdAbajo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.cmdPrioridad_Tarea = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.cmdNum_Req = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.tmrEjecucionFusibleFiltro = new System.Windows.Forms.Timer(this.components);
            this.tmrRefrescaData = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlEncabezadoFiltroTareas)).BeginInit();
            this.pnlEncabezadoFiltroTareas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetalleTareas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTareasRuteroV21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adDetalle_Tareas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_estrellita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_direccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_contacto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdEditar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_rutero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdComentarioDemoraSalida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdInformacionAdicional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRequisicion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHoraOrden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHoraSalida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHoraTareaCompletada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConforme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInconforme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picConforme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdDesasignarTarea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdAnularTarea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdTracking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEsLeido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdConforme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdInconforme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_hora_orden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_hora_salida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_hora_tarea_completada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_nivel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoraOrden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoraCompletada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoraSalida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdArriba)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdAbajo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdPrioridad_Tarea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdNum_Req)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlEncabezadoFiltroTareas
            // 
            this.pnlEncabezadoFiltroTareas.Controls.Add(this.fusible_VerTodos);
            this.pnlEncabezadoFiltroTareas.Controls.Add(this.fusible_Taller);
            this.pnlEncabezadoFiltroTareas.Controls.Add(this.fusible_Mandados);
            this.pnlEncabezadoFiltroTareas.Controls.Add(this.fusible_Requisiciones);
            this.pnlEncabezadoFiltroTareas.Controls.Add(this.fusible_Devoluciones);
            this.pnlEncabezadoFiltroTareas.Controls.Add(this.fusible_Mostrador);
            this.pnlEncabezadoFiltroTareas.Controls.Add(this.fusible_CallCenter);
            this.pnlEncabezadoFiltroTareas.Controls.Add(this.panelControl2);
            this.pnlEncabezadoFiltroTareas.Controls.Add(this.panelControl1);
            this.pnlEncabezadoFiltroTareas.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEncabezadoFiltroTareas.Location = new System.Drawing.Point(0, 0);
            this.pnlEncabezadoFiltroTareas.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pnlEncabezadoFiltroTareas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlEncabezadoFiltroTareas.Name = "pnlEncabezadoFiltroTareas";
            this.pnlEncabezadoFiltroTareas.Size = new System.Drawing.Size(974, 76);
            this.pnlEncabezadoFiltroTareas.TabIndex = 0;
            // 
            // fusible_VerTodos
            // 
            this.fusible_VerTodos.BackColor = System.Drawing.Color.White;
            this.fusible_VerTodos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fusible_VerTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.fusible_VerTodos.Location = new System.Drawing.Point(840, 18);
            this.fusible_VerTodos.Name = "fusible_VerTodos";
            this.fusible_VerTodos.Pro_EsEspecial = true;
            this.fusible_VerTodos.Pro_EstaFiltrado = false;
            this.fusible_VerTodos.Pro_EsVencido = false;
            this.fusible_VerTodos.Pro_Nombre = "VER TODOS";
            this.fusible_VerTodos.Pro_Texto = null;
            this.fusible_VerTodos.Pro_tipoColor = Administracion_de_Ruteros.V2.Controles.ctlFusibleFiltrosTareas.FUSIBLE_COLOR.DEFAULT;
            this.fusible_VerTodos.Pro_Valor = 0;
            this.fusible_VerTodos.Size = new System.Drawing.Size(83, 41);
            this.fusible_VerTodos.TabIndex = 11;
            this.fusible_VerTodos.OnSeleccionaFusible += new System.EventHandler(this.fusible_VerTodos_OnSeleccionaFusible);
            this.fusible_VerTodos.OnSeleccionaTipoFiltroFusible += new System.EventHandler(this.fusible_VerTodos_OnSeleccionaTipoFiltroFusible);
            // 
            // fusible_Taller
            // 
            this.fusible_Taller.BackColor = System.Drawing.Color.White;
            this.fusible_Taller.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fusible_Taller.Dock = System.Windows.Forms.DockStyle.Left;
            this.fusible_Taller.Location = new System.Drawing.Point(705, 18);
            this.fusible_Taller.Name = "fusible_Taller";
            this.fusible_Taller.Pro_EsEspecial = false;
            this.fusible_Taller.Pro_EstaFiltrado = false;
            this.fusible_Taller.Pro_EsVencido = false;
            this.fusible_Taller.Pro_Nombre = "TALLER";
            this.fusible_Taller.Pro_Texto = null;
            this.fusible_Taller.Pro_tipoColor = Administracion_de_Ruteros.V2.Controles.ctlFusibleFiltrosTareas.FUSIBLE_COLOR.DEFAULT;
            this.fusible_Taller.Pro_Valor = 0;
            this.fusible_Taller.Size = new System.Drawing.Size(135, 41);
            this.fusible_Taller.TabIndex = 10;
            this.fusible_Taller.OnSeleccionaFusible += new System.EventHandler(this.fusible_Taller_OnSeleccionaFusible);
            this.fusible_Taller.OnSeleccionaTipoFiltroFusible += new System.EventHandler(this.fusible_Taller_OnSeleccionaTipoFiltroFusible);
            // 
            // fusible_Mandados
            // 
            this.fusible_Mandados.BackColor = System.Drawing.Color.White;
            this.fusible_Mandados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fusible_Mandados.Dock = System.Windows.Forms.DockStyle.Left;
            this.fusible_Mandados.Location = new System.Drawing.Point(564, 18);
            this.fusible_Mandados.Name = "fusible_Mandados";
            this.fusible_Mandados.Pro_EsEspecial = false;
            this.fusible_Mandados.Pro_EstaFiltrado = false;
            this.fusible_Mandados.Pro_EsVencido = false;
            this.fusible_Mandados.Pro_Nombre = "MANDADOS";
            this.fusible_Mandados.Pro_Texto = null;
            this.fusible_Mandados.Pro_tipoColor = Administracion_de_Ruteros.V2.Controles.ctlFusibleFiltrosTareas.FUSIBLE_COLOR.DEFAULT;
            this.fusible_Mandados.Pro_Valor = 0;
            this.fusible_Mandados.Size = new System.Drawing.Size(141, 41);
            this.fusible_Mandados.TabIndex = 9;
            this.fusible_Mandados.OnSeleccionaFusible += new System.EventHandler(this.fusible_Mandados_OnSeleccionaFusible);
            this.fusible_Mandados.OnSeleccionaTipoFiltroFusible += new System.EventHandler(this.fusible_Mandados_OnSeleccionaTipoFiltroFusible);
            // 
            // fusible_Requisiciones
            // 
            this.fusible_Requisiciones.BackColor = System.Drawing.Color.White;
            this.fusible_Requisiciones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fusible_Requisiciones.Dock = System.Windows.Forms.DockStyle.Left;
            this.fusible_Requisiciones.Location = new System.Drawing.Point(426, 18);
            this.fusible_Requisiciones.Name = "fusible_Requisiciones";
            this.fusible_Requisiciones.Pro_EsEspecial = false;
            this.fusible_Requisiciones.Pro_EstaFiltrado = false;
            this.fusible_Requisiciones.Pro_EsVencido = false;
            this.fusible_Requisiciones.Pro_Nombre = "REQUISICIONES";
            this.fusible_Requisiciones.Pro_Texto = null;
            this.fusible_Requisiciones.Pro_tipoColor = Administracion_de_Ruteros.V2.Controles.ctlFusibleFiltrosTareas.FUSIBLE_COLOR.DEFAULT;
            this.fusible_Requisiciones.Pro_Valor = 0;
            this.fusible_Requisiciones.Size = new System.Drawing.Size(138, 41);
            this.fusible_Requisiciones.TabIndex = 8;
            this.fusible_Requisiciones.OnSeleccionaFusible += new System.EventHandler(this.fusible_Requisiciones_OnSeleccionaFusible);
            this.fusible_Requisiciones.OnSeleccionaTipoFiltroFusible += new System.EventHandler(this.fusible_Requisiciones_OnSeleccionaTipoFiltroFusible);
            // 
            // fusible_Devoluciones
            // 
            this.fusible_Devoluciones.BackColor = System.Drawing.Color.White;
            this.fusible_Devoluciones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fusible_Devoluciones.Dock = System.Windows.Forms.DockStyle.Left;
            this.fusible_Devoluciones.Location = new System.Drawing.Point(285, 18);
            this.fusible_Devoluciones.Name = "fusible_Devoluciones";
            this.fusible_Devoluciones.Pro_EsEspecial = false;
            this.fusible_Devoluciones.Pro_EstaFiltrado = false;
            this.fusible_Devoluciones.Pro_EsVencido = false;
            this.fusible_Devoluciones.Pro_Nombre = "REPROCESO";
            this.fusible_Devoluciones.Pro_Texto = null;
            this.fusible_Devoluciones.Pro_tipoColor = Administracion_de_Ruteros.V2.Controles.ctlFusibleFiltrosTareas.FUSIBLE_COLOR.DEFAULT;
            this.fusible_Devoluciones.Pro_Valor = 0;
            this.fusible_Devoluciones.Size = new System.Drawing.Size(141, 41);
            this.fusible_Devoluciones.TabIndex = 7;
            this.fusible_Devoluciones.OnSeleccionaFusible += new System.EventHandler(this.fusible_Devoluciones_OnSeleccionaFusible);
            this.fusible_Devoluciones.OnSeleccionaTipoFiltroFusible += new System.EventHandler(this.fusible_Devoluciones_OnSeleccionaTipoFiltroFusible);
            // 
            // fusible_Mostrador
            // 
            this.fusible_Mostrador.BackColor = System.Drawing.Color.White;
            this.fusible_Mostrador.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fusible_Mostrador.Dock = System.Windows.Forms.DockStyle.Left;
            this.fusible_Mostrador.Location = new System.Drawing.Point(146, 18);
            this.fusible_Mostrador.Name = "fusible_Mostrador";
            this.fusible_Mostrador.Pro_EsEspecial = false;
            this.fusible_Mostrador.Pro_EstaFiltrado = false;
            this.fusible_Mostrador.Pro_EsVencido = false;
            this.fusible_Mostrador.Pro_Nombre = "VENTAS MOSTRADOR";
            this.fusible_Mostrador.Pro_Texto = null;
            this.fusible_Mostrador.Pro_tipoColor = Administracion_de_Ruteros.V2.Controles.ctlFusibleFiltrosTareas.FUSIBLE_COLOR.DEFAULT;
            this.fusible_Mostrador.Pro_Valor = 0;
            this.fusible_Mostrador.Size = new System.Drawing.Size(139, 41);
            this.fusible_Mostrador.TabIndex = 6;
            this.fusible_Mostrador.OnSeleccionaFusible += new System.EventHandler(this.fusible_Mostrador_OnSeleccionaFusible);
            this.fusible_Mostrador.OnSeleccionaTipoFiltroFusible += new System.EventHandler(this.fusible_Mostrador_OnSeleccionaTipoFiltroFusible);
            // 
            // fusible_CallCenter
            // 
            this.fusible_CallCenter.BackColor = System.Drawing.Color.White;
            this.fusible_CallCenter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fusible_CallCenter.Dock = System.Windows.Forms.DockStyle.Left;
            this.fusible_CallCenter.Location = new System.Drawing.Point(3, 18);
            this.fusible_CallCenter.Name = "fusible_CallCenter";
            this.fusible_CallCenter.Pro_EsEspecial = false;
            this.fusible_CallCenter.Pro_EstaFiltrado = false;
            this.fusible_CallCenter.Pro_EsVencido = false;
            this.fusible_CallCenter.Pro_Nombre = "VENTAS CALL CENTER";
            this.fusible_CallCenter.Pro_Texto = null;
            this.fusible_CallCenter.Pro_tipoColor = Administracion_de_Ruteros.V2.Controles.ctlFusibleFiltrosTareas.FUSIBLE_COLOR.DEFAULT;
            this.fusible_CallCenter.Pro_Valor = 0;
            this.fusible_CallCenter.Size = new System.Drawing.Size(143, 41);
            this.fusible_CallCenter.TabIndex = 5;
            this.fusible_CallCenter.OnSeleccionaFusible += new System.EventHandler(this.fusible_CallCenter_OnSeleccionaFusible);
            this.fusible_CallCenter.OnSeleccionaTipoFiltroFusible += new System.EventHandler(this.fusible_CallCenter_OnSeleccionaTipoFiltroFusible);
            // 
            // panelControl2
            // 
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(3, 3);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(968, 15);
            this.panelControl2.TabIndex = 4;
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(3, 59);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(968, 14);
            this.panelControl1.TabIndex = 3;
            // 
            // gcDetalleTareas
            // 
            this.gcDetalleTareas.DataMember = "dtDetalleTareas";
            this.gcDetalleTareas.DataSource = this.dsTareasRuteroV21;
            this.gcDetalleTareas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetalleTareas.Location = new System.Drawing.Point(0, 76);
            this.gcDetalleTareas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcDetalleTareas.MainView = this.adDetalle_Tareas;
            this.gcDetalleTareas.Name = "gcDetalleTareas";
            this.gcDetalleTareas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cmdConforme,
            this.cmdInconforme,
            this.cmdInformacionAdicional,
            this.pic_hora_orden,
            this.pic_hora_salida,
            this.pic_hora_tarea_completada,
            this.pic_nivel,
            this.pic_direccion,
            this.pic_rutero,
            this.pic_contacto,
            this.repositoryItemMemoEdit1,
            this.txtHoraOrden,
            this.txtHoraCompletada,
            this.txtHoraSalida,
            this.chkConforme,
            this.chkInconforme,
            this.cmdArriba,
            this.cmdAbajo,
            this.cmdPrioridad_Tarea,
            this.cmdDesasignarTarea,
            this.cmdAnularTarea,
            this.picHoraSalida,
            this.picHoraTareaCompletada,
            this.picHoraOrden,
            this.pic_estrellita,
            this.cmdTracking,
            this.picConforme,
            this.chkEsLeido,
            this.cmdNum_Req,
            this.picRequisicion,
            this.cmdEditar,
            this.cmdComentarioDemoraSalida});
            this.gcDetalleTareas.Size = new System.Drawing.Size(974, 432);
            this.gcDetalleTareas.TabIndex = 1;
            this.gcDetalleTareas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.adDetalle_Tareas});
            this.gcDetalleTareas.DragDrop += new System.Windows.Forms.DragEventHandler(this.gcDetalleTareas_DragDrop);
            this.gcDetalleTareas.DragOver += new System.Windows.Forms.DragEventHandler(this.gcDetalleTareas_DragOver);
            // 
            // dsTareasRuteroV21
            // 
            this.dsTareasRuteroV21.DataSetName = "dsTareasRuteroV2";
            this.dsTareasRuteroV21.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // adDetalle_Tareas
            // 
            this.adDetalle_Tareas.Appearance.BandPanel.BackColor = System.Drawing.Color.White;
            this.adDetalle_Tareas.Appearance.BandPanel.Options.UseBackColor = true;
            this.adDetalle_Tareas.Appearance.BandPanel.Options.UseTextOptions = true;
            this.adDetalle_Tareas.Appearance.BandPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.adDetalle_Tareas.Appearance.BandPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.adDetalle_Tareas.Appearance.BandPanelBackground.BackColor = System.Drawing.Color.White;
            this.adDetalle_Tareas.Appearance.BandPanelBackground.Options.UseBackColor = true;
            this.adDetalle_Tareas.Appearance.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.adDetalle_Tareas.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.adDetalle_Tareas.Appearance.HorzLine.BackColor = System.Drawing.Color.White;
            this.adDetalle_Tareas.Appearance.HorzLine.Options.UseBackColor = true;
            this.adDetalle_Tareas.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.adDetalle_Tareas.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.adDetalle_Tareas.Appearance.Row.Options.UseBackColor = true;
            this.adDetalle_Tareas.Appearance.Row.Options.UseFont = true;
            this.adDetalle_Tareas.Appearance.RowSeparator.BackColor = System.Drawing.Color.Silver;
            this.adDetalle_Tareas.Appearance.RowSeparator.Options.UseBackColor = true;
            this.adDetalle_Tareas.Appearance.SelectedRow.BackColor = System.Drawing.Color.Blue;
            this.adDetalle_Tareas.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Blue;
            this.adDetalle_Tareas.Appearance.SelectedRow.Options.UseBackColor = true;
            this.adDetalle_Tareas.Appearance.VertLine.BackColor = System.Drawing.Color.LightGray;
            this.adDetalle_Tareas.Appearance.VertLine.Options.UseBackColor = true;
            this.adDetalle_Tareas.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.adDetalle_Tareas.Appearance.ViewCaption.Options.UseFont = true;
            this.adDetalle_Tareas.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand7,
            this.gridBand3,
            this.gridBand4,
            this.gridBand2,
            this.gridBand5,
            this.gridBand6});
            this.adDetalle_Tareas.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.adDetalle_Tareas.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colnombre_cliente,
            this.colnombre_contacto,
            this.coltelefono_contacto,
            this.coldireccion,
            this.colconforme,
            this.colretraso,
            this.coletiqueta_calificar_entrega,
            this.colhora_orden,
            this.coldescripcion_cola,
            this.colhora_tarea_completada,
            this.colasignado_por,
            this.coliconContacto,
            this.coliconEstrella,
            this.colvendedor,
            this.colimg_req,
            this.colhora_salida,
            this.coliconRutero,
            this.colorder_field,
            this.coliconUbicacion,
            this.colimg_conforme,
            this.colimg_hora_orden,
            this.colprioridad_tarea,
            this.coldesasignar_tarea,
            this.colrutero_id,
            this.coleliminar_tarea,
            this.colimg_hora_salida,
            this.colimg_hora_tarea_completada,
            this.colimg_inconfome,
            this.coles_leido,
            this.colinformacion_adicional,
            this.colnombreRutero,
            this.colinconforme,
            this.colimgTracking,
            this.coldireccion_entrega,
            this.colEditar,
            this.colcomentario_demora,
            this.coltiempo_transcurrido});
            this.adDetalle_Tareas.GridControl = this.gcDetalleTareas;
            this.adDetalle_Tareas.Name = "adDetalle_Tareas";
            this.adDetalle_Tareas.OptionsCustomization.AllowSort = false;
            this.adDetalle_Tareas.OptionsView.ColumnAutoWidth = true;
            this.adDetalle_Tareas.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.adDetalle_Tareas.OptionsView.ShowColumnHeaders = false;
            this.adDetalle_Tareas.OptionsView.ShowGroupPanel = false;
            this.adDetalle_Tareas.RowSeparatorHeight = 2;
            this.adDetalle_Tareas.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.adDetalle_Tareas_RowCellClick);
            this.adDetalle_Tareas.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.adDetalle_Tareas_RowCellStyle);
            this.adDetalle_Tareas.MouseDown += new System.Windows.Forms.MouseEventHandler(this.adDetalle_Tareas_MouseDown);
            this.adDetalle_Tareas.MouseMove += new System.Windows.Forms.MouseEventHandler(this.adDetalle_Tareas_MouseMove);
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Columns.Add(this.coliconEstrella);
            this.gridBand1.Columns.Add(this.colnombre_cliente);
            this.gridBand1.Columns.Add(this.coliconUbicacion);
            this.gridBand1.Columns.Add(this.coldireccion_entrega);
            this.gridBand1.Columns.Add(this.coldireccion);
            this.gridBand1.Columns.Add(this.coliconContacto);
            this.gridBand1.Columns.Add(this.colnombre_contacto);
            this.gridBand1.Columns.Add(this.coltelefono_contacto);
            this.gridBand1.Columns.Add(this.colEditar);
            this.gridBand1.Columns.Add(this.coldescripcion_cola);
            this.gridBand1.Columns.Add(this.coliconRutero);
            this.gridBand1.Columns.Add(this.colnombreRutero);
            this.gridBand1.Columns.Add(this.colasignado_por);
            this.gridBand1.Columns.Add(this.colcomentario_demora);
            this.gridBand1.Columns.Add(this.colvendedor);
            this.gridBand1.Columns.Add(this.colinformacion_adicional);
            this.gridBand1.Columns.Add(this.colimg_req);
            this.gridBand1.Columns.Add(this.colretraso);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.OptionsBand.ShowCaption = false;
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 582;
            // 
            // coliconEstrella
            // 
            this.coliconEstrella.ColumnEdit = this.pic_estrellita;
            this.coliconEstrella.FieldName = "iconEstrella";
            this.coliconEstrella.Name = "coliconEstrella";
            this.coliconEstrella.OptionsColumn.AllowEdit = false;
            this.coliconEstrella.OptionsColumn.AllowFocus = false;
            this.coliconEstrella.Visible = true;
            this.coliconEstrella.Width = 20;
            // 
            // pic_estrellita
            // 
            this.pic_estrellita.Name = "pic_estrellita";
            this.pic_estrellita.NullText = " ";
            // 
            // colnombre_cliente
            // 
            this.colnombre_cliente.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colnombre_cliente.AppearanceCell.Options.UseFont = true;
            this.colnombre_cliente.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colnombre_cliente.AppearanceHeader.Options.UseFont = true;
            this.colnombre_cliente.FieldName = "nombre_cliente";
            this.colnombre_cliente.Name = "colnombre_cliente";
            this.colnombre_cliente.OptionsColumn.AllowEdit = false;
            this.colnombre_cliente.OptionsColumn.AllowFocus = false;
            this.colnombre_cliente.Visible = true;
            this.colnombre_cliente.Width = 562;
            // 
            // coliconUbicacion
            // 
            this.coliconUbicacion.ColumnEdit = this.pic_direccion;
            this.coliconUbicacion.FieldName = "iconUbicacion";
            this.coliconUbicacion.Name = "coliconUbicacion";
            this.coliconUbicacion.OptionsColumn.AllowEdit = false;
            this.coliconUbicacion.OptionsColumn.AllowFocus = false;
            this.coliconUbicacion.RowIndex = 1;
            this.coliconUbicacion.Visible = true;
            this.coliconUbicacion.Width = 22;
            // 
            // pic_direccion
            // 
            this.pic_direccion.AutoHeight = false;
            editorButtonImageOptions1.Image = global::Administracion_de_Ruteros.Properties.Resources.icon_mapa_16;
            this.pic_direccion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.pic_direccion.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pic_direccion.Name = "pic_direccion";
            this.pic_direccion.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // coldireccion_entrega
            // 
            this.coldireccion_entrega.FieldName = "direccion_entrega";
            this.coldireccion_entrega.Name = "coldireccion_entrega";
            this.coldireccion_entrega.OptionsColumn.AllowEdit = false;
            this.coldireccion_entrega.OptionsColumn.AllowFocus = false;
            this.coldireccion_entrega.RowIndex = 1;
            this.coldireccion_entrega.Visible = true;
            this.coldireccion_entrega.Width = 560;
            // 
            // coldireccion
            // 
            this.coldireccion.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.coldireccion.AppearanceCell.Options.UseFont = true;
            this.coldireccion.FieldName = "direccion";
            this.coldireccion.Name = "coldireccion";
            this.coldireccion.OptionsColumn.AllowEdit = false;
            this.coldireccion.OptionsColumn.AllowFocus = false;
            this.coldireccion.RowIndex = 1;
            this.coldireccion.Width = 452;
            // 
            // coliconContacto
            // 
            this.coliconContacto.ColumnEdit = this.pic_contacto;
            this.coliconContacto.FieldName = "iconContacto";
            this.coliconContacto.Name = "coliconContacto";
            this.coliconContacto.OptionsColumn.AllowEdit = false;
            this.coliconContacto.OptionsColumn.AllowFocus = false;
            this.coliconContacto.RowIndex = 2;
            this.coliconContacto.Visible = true;
            this.coliconContacto.Width = 22;
            // 
            // pic_contacto
            // 
            this.pic_contacto.AutoHeight = false;
            editorButtonImageOptions2.Image = global::Administracion_de_Ruteros.Properties.Resources.user_phone_16;
            this.pic_contacto.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.pic_contacto.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pic_contacto.Name = "pic_contacto";
            this.pic_contacto.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colnombre_contacto
            // 
            this.colnombre_contacto.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colnombre_contacto.AppearanceCell.Options.UseFont = true;
            this.colnombre_contacto.FieldName = "nombre_contacto";
            this.colnombre_contacto.Name = "colnombre_contacto";
            this.colnombre_contacto.OptionsColumn.AllowEdit = false;
            this.colnombre_contacto.OptionsColumn.AllowFocus = false;
            this.colnombre_contacto.RowIndex = 2;
            this.colnombre_contacto.Visible = true;
            this.colnombre_contacto.Width = 153;
            // 
            // coltelefono_contacto
            // 
            this.coltelefono_contacto.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.coltelefono_contacto.AppearanceCell.Options.UseFont = true;
            this.coltelefono_contacto.FieldName = "telefono_contacto";
            this.coltelefono_contacto.Name = "coltelefono_contacto";
            this.coltelefono_contacto.OptionsColumn.AllowEdit = false;
            this.coltelefono_contacto.OptionsColumn.AllowFocus = false;
            this.coltelefono_contacto.RowIndex = 2;
            this.coltelefono_contacto.Visible = true;
            this.coltelefono_contacto.Width = 251;
            // 
            // colEditar
            // 
            this.colEditar.ColumnEdit = this.cmdEditar;
            this.colEditar.FieldName = "editar";
            this.colEditar.Name = "colEditar";
            this.colEditar.RowIndex = 2;
            this.colEditar.ToolTip = "Editar Informacion";
            this.colEditar.Visible = true;
            this.colEditar.Width = 41;
            // 
            // cmdEditar
            // 
            this.cmdEditar.AutoHeight = false;
            editorButtonImageOptions3.Image = global::Administracion_de_Ruteros.Properties.Resources.escritura;
            this.cmdEditar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmdEditar.Name = "cmdEditar";
            this.cmdEditar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmdEditar.Click += new System.EventHandler(this.cmdEditar_Click);
            // 
            // coldescripcion_cola
            // 
            this.coldescripcion_cola.FieldName = "descripcion_cola";
            this.coldescripcion_cola.Name = "coldescripcion_cola";
            this.coldescripcion_cola.RowIndex = 2;
            this.coldescripcion_cola.Visible = true;
            this.coldescripcion_cola.Width = 115;
            // 
            // coliconRutero
            // 
            this.coliconRutero.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.coliconRutero.AppearanceCell.Options.UseFont = true;
            this.coliconRutero.ColumnEdit = this.pic_rutero;
            this.coliconRutero.FieldName = "iconRutero";
            this.coliconRutero.Name = "coliconRutero";
            this.coliconRutero.OptionsColumn.AllowEdit = false;
            this.coliconRutero.OptionsColumn.AllowFocus = false;
            this.coliconRutero.RowIndex = 3;
            this.coliconRutero.Visible = true;
            this.coliconRutero.Width = 20;
            // 
            // pic_rutero
            // 
            this.pic_rutero.AutoHeight = false;
            editorButtonImageOptions4.Image = global::Administracion_de_Ruteros.Properties.Resources.icon_rutero_16;
            this.pic_rutero.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.pic_rutero.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pic_rutero.Name = "pic_rutero";
            this.pic_rutero.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colnombreRutero
            // 
            this.colnombreRutero.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colnombreRutero.AppearanceCell.Options.UseFont = true;
            this.colnombreRutero.FieldName = "nombre_rutero";
            this.colnombreRutero.Name = "colnombreRutero";
            this.colnombreRutero.OptionsColumn.AllowEdit = false;
            this.colnombreRutero.OptionsColumn.AllowFocus = false;
            this.colnombreRutero.RowIndex = 3;
            this.colnombreRutero.Visible = true;
            this.colnombreRutero.Width = 134;
            // 
            // colasignado_por
            // 
            this.colasignado_por.FieldName = "asignado_por";
            this.colasignado_por.Name = "colasignado_por";
            this.colasignado_por.RowIndex = 3;
            this.colasignado_por.Visible = true;
            this.colasignado_por.Width = 232;
            // 
            // colcomentario_demora
            // 
            this.colcomentario_demora.ColumnEdit = this.cmdComentarioDemoraSalida;
            this.colcomentario_demora.FieldName = "comentario_demora";
            this.colcomentario_demora.Name = "colcomentario_demora";
            this.colcomentario_demora.RowIndex = 3;
            this.colcomentario_demora.ToolTip = "Comentar el motivo de demora.";
            this.colcomentario_demora.Visible = true;
            this.colcomentario_demora.Width = 40;
            // 
            // cmdComentarioDemoraSalida
            // 
            this.cmdComentarioDemoraSalida.AutoHeight = false;
            editorButtonImageOptions5.Image = global::Administracion_de_Ruteros.Properties.Resources.comentarios_bold;
            serializableAppearanceObject17.Image = global::Administracion_de_Ruteros.Properties.Resources.comentarios;
            serializableAppearanceObject17.Options.UseImage = true;
            this.cmdComentarioDemoraSalida.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmdComentarioDemoraSalida.Name = "cmdComentarioDemoraSalida";
            this.cmdComentarioDemoraSalida.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmdComentarioDemoraSalida.Click += new System.EventHandler(this.cmdComentarioDemoraSalida_Click);
            // 
            // colvendedor
            // 
            this.colvendedor.FieldName = "vendedor";
            this.colvendedor.Name = "colvendedor";
            this.colvendedor.RowIndex = 3;
            this.colvendedor.Width = 239;
            // 
            // colinformacion_adicional
            // 
            this.colinformacion_adicional.ColumnEdit = this.cmdInformacionAdicional;
            this.colinformacion_adicional.FieldName = "informacion_adicional";
            this.colinformacion_adicional.Name = "colinformacion_adicional";
            this.colinformacion_adicional.RowIndex = 3;
            this.colinformacion_adicional.Visible = true;
            this.colinformacion_adicional.Width = 41;
            // 
            // cmdInformacionAdicional
            // 
            this.cmdInformacionAdicional.AutoHeight = false;
            editorButtonImageOptions6.Image = global::Administracion_de_Ruteros.Properties.Resources.info_16;
            this.cmdInformacionAdicional.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmdInformacionAdicional.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdInformacionAdicional.Name = "cmdInformacionAdicional";
            this.cmdInformacionAdicional.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmdInformacionAdicional.Click += new System.EventHandler(this.cmdInformacionAdicional_Click);
            // 
            // colimg_req
            // 
            this.colimg_req.ColumnEdit = this.picRequisicion;
            this.colimg_req.FieldName = "img_req";
            this.colimg_req.Name = "colimg_req";
            this.colimg_req.RowIndex = 3;
            this.colimg_req.Visible = true;
            this.colimg_req.Width = 34;
            // 
            // picRequisicion
            // 
            this.picRequisicion.Name = "picRequisicion";
            this.picRequisicion.NullText = " ";
            this.picRequisicion.Click += new System.EventHandler(this.picRequisicion_Click);
            // 
            // colretraso
            // 
            this.colretraso.FieldName = "retraso";
            this.colretraso.Name = "colretraso";
            this.colretraso.RowIndex = 3;
            this.colretraso.Visible = true;
            this.colretraso.Width = 81;
            // 
            // gridBand7
            // 
            this.gridBand7.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridBand7.AppearanceHeader.Options.UseFont = true;
            this.gridBand7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand7.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand7.Caption = "PRIORIDAD";
            this.gridBand7.Columns.Add(this.colprioridad_tarea);
            this.gridBand7.Columns.Add(this.colorder_field);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 1;
            this.gridBand7.Width = 84;
            // 
            // colprioridad_tarea
            // 
            this.colprioridad_tarea.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colprioridad_tarea.AppearanceCell.Options.UseFont = true;
            this.colprioridad_tarea.AppearanceCell.Options.UseTextOptions = true;
            this.colprioridad_tarea.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colprioridad_tarea.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colprioridad_tarea.AutoFillDown = true;
            this.colprioridad_tarea.FieldName = "prioridad_tarea";
            this.colprioridad_tarea.Name = "colprioridad_tarea";
            this.colprioridad_tarea.OptionsColumn.AllowEdit = false;
            this.colprioridad_tarea.OptionsColumn.AllowFocus = false;
            this.colprioridad_tarea.Visible = true;
            this.colprioridad_tarea.Width = 84;
            // 
            // colorder_field
            // 
            this.colorder_field.FieldName = "order_field";
            this.colorder_field.Name = "colorder_field";
            this.colorder_field.Width = 47;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridBand3.AppearanceHeader.Options.UseFont = true;
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "HORA ORDEN";
            this.gridBand3.Columns.Add(this.colhora_orden);
            this.gridBand3.Columns.Add(this.colimg_hora_orden);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 93;
            // 
            // colhora_orden
            // 
            this.colhora_orden.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colhora_orden.AppearanceCell.Options.UseFont = true;
            this.colhora_orden.AppearanceCell.Options.UseTextOptions = true;
            this.colhora_orden.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colhora_orden.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colhora_orden.AppearanceHeader.Options.UseTextOptions = true;
            this.colhora_orden.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colhora_orden.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colhora_orden.AutoFillDown = true;
            this.colhora_orden.DisplayFormat.FormatString = "hh:mm tt";
            this.colhora_orden.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colhora_orden.FieldName = "hora_orden";
            this.colhora_orden.Name = "colhora_orden";
            this.colhora_orden.OptionsColumn.AllowEdit = false;
            this.colhora_orden.OptionsColumn.AllowFocus = false;
            this.colhora_orden.Visible = true;
            this.colhora_orden.Width = 93;
            // 
            // colimg_hora_orden
            // 
            this.colimg_hora_orden.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colimg_hora_orden.AppearanceCell.Options.UseFont = true;
            this.colimg_hora_orden.AppearanceCell.Options.UseTextOptions = true;
            this.colimg_hora_orden.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colimg_hora_orden.AutoFillDown = true;
            this.colimg_hora_orden.ColumnEdit = this.picHoraOrden;
            this.colimg_hora_orden.FieldName = "img_hora_orden";
            this.colimg_hora_orden.Name = "colimg_hora_orden";
            this.colimg_hora_orden.OptionsColumn.AllowEdit = false;
            this.colimg_hora_orden.OptionsColumn.AllowFocus = false;
            this.colimg_hora_orden.RowIndex = 1;
            this.colimg_hora_orden.Visible = true;
            this.colimg_hora_orden.Width = 93;
            // 
            // picHoraOrden
            // 
            this.picHoraOrden.Name = "picHoraOrden";
            this.picHoraOrden.NullText = " ";
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridBand4.AppearanceHeader.Options.UseFont = true;
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "HORA SALIDA";
            this.gridBand4.Columns.Add(this.colhora_salida);
            this.gridBand4.Columns.Add(this.coltiempo_transcurrido);
            this.gridBand4.Columns.Add(this.colrutero_id);
            this.gridBand4.Columns.Add(this.colimg_hora_salida);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 3;
            this.gridBand4.Width = 165;
            // 
            // colhora_salida
            // 
            this.colhora_salida.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colhora_salida.AppearanceCell.Options.UseFont = true;
            this.colhora_salida.AppearanceCell.Options.UseTextOptions = true;
            this.colhora_salida.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colhora_salida.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colhora_salida.AppearanceHeader.Options.UseTextOptions = true;
            this.colhora_salida.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colhora_salida.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colhora_salida.DisplayFormat.FormatString = "hh:mm tt";
            this.colhora_salida.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colhora_salida.FieldName = "hora_salida";
            this.colhora_salida.Name = "colhora_salida";
            this.colhora_salida.OptionsColumn.AllowEdit = false;
            this.colhora_salida.OptionsColumn.AllowFocus = false;
            this.colhora_salida.Visible = true;
            this.colhora_salida.Width = 90;
            // 
            // coltiempo_transcurrido
            // 
            this.coltiempo_transcurrido.Caption = "tiempo_transcurrido";
            this.coltiempo_transcurrido.DisplayFormat.FormatString = "hh:mm";
            this.coltiempo_transcurrido.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.coltiempo_transcurrido.FieldName = "tiempo_transcurrido";
            this.coltiempo_transcurrido.Name = "coltiempo_transcurrido";
            this.coltiempo_transcurrido.Visible = true;
            // 
            // colrutero_id
            // 
            this.colrutero_id.FieldName = "rutero_id";
            this.colrutero_id.Name = "colrutero_id";
            // 
            // colimg_hora_salida
            // 
            this.colimg_hora_salida.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colimg_hora_salida.AppearanceCell.Options.UseFont = true;
            this.colimg_hora_salida.AppearanceCell.Options.UseTextOptions = true;
            this.colimg_hora_salida.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colimg_hora_salida.AutoFillDown = true;
            this.colimg_hora_salida.ColumnEdit = this.picHoraSalida;
            this.colimg_hora_salida.FieldName = "img_hora_salida";
            this.colimg_hora_salida.Name = "colimg_hora_salida";
            this.colimg_hora_salida.OptionsColumn.AllowEdit = false;
            this.colimg_hora_salida.OptionsColumn.AllowFocus = false;
            this.colimg_hora_salida.RowIndex = 1;
            this.colimg_hora_salida.Visible = true;
            this.colimg_hora_salida.Width = 90;
            // 
            // picHoraSalida
            // 
            this.picHoraSalida.Name = "picHoraSalida";
            this.picHoraSalida.NullText = " ";
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridBand2.AppearanceHeader.Options.UseFont = true;
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "COMPLETADO";
            this.gridBand2.Columns.Add(this.colhora_tarea_completada);
            this.gridBand2.Columns.Add(this.colimg_hora_tarea_completada);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 4;
            this.gridBand2.Width = 90;
            // 
            // colhora_tarea_completada
            // 
            this.colhora_tarea_completada.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colhora_tarea_completada.AppearanceCell.Options.UseFont = true;
            this.colhora_tarea_completada.AppearanceCell.Options.UseTextOptions = true;
            this.colhora_tarea_completada.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colhora_tarea_completada.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colhora_tarea_completada.AppearanceHeader.Options.UseTextOptions = true;
            this.colhora_tarea_completada.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colhora_tarea_completada.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colhora_tarea_completada.DisplayFormat.FormatString = "hh:mm tt";
            this.colhora_tarea_completada.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colhora_tarea_completada.FieldName = "hora_tarea_completada";
            this.colhora_tarea_completada.Name = "colhora_tarea_completada";
            this.colhora_tarea_completada.OptionsColumn.AllowEdit = false;
            this.colhora_tarea_completada.OptionsColumn.AllowFocus = false;
            this.colhora_tarea_completada.Visible = true;
            this.colhora_tarea_completada.Width = 90;
            // 
            // colimg_hora_tarea_completada
            // 
            this.colimg_hora_tarea_completada.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colimg_hora_tarea_completada.AppearanceCell.Options.UseFont = true;
            this.colimg_hora_tarea_completada.AppearanceCell.Options.UseTextOptions = true;
            this.colimg_hora_tarea_completada.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colimg_hora_tarea_completada.AutoFillDown = true;
            this.colimg_hora_tarea_completada.ColumnEdit = this.picHoraTareaCompletada;
            this.colimg_hora_tarea_completada.FieldName = "img_hora_tarea_completada";
            this.colimg_hora_tarea_completada.Name = "colimg_hora_tarea_completada";
            this.colimg_hora_tarea_completada.OptionsColumn.AllowEdit = false;
            this.colimg_hora_tarea_completada.OptionsColumn.AllowFocus = false;
            this.colimg_hora_tarea_completada.RowIndex = 1;
            this.colimg_hora_tarea_completada.Visible = true;
            this.colimg_hora_tarea_completada.Width = 90;
            // 
            // picHoraTareaCompletada
            // 
            this.picHoraTareaCompletada.Name = "picHoraTareaCompletada";
            this.picHoraTareaCompletada.NullText = " ";
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "gridBand5";
            this.gridBand5.Columns.Add(this.coletiqueta_calificar_entrega);
            this.gridBand5.Columns.Add(this.colconforme);
            this.gridBand5.Columns.Add(this.colinconforme);
            this.gridBand5.Columns.Add(this.colimg_conforme);
            this.gridBand5.Columns.Add(this.colimg_inconfome);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.OptionsBand.ShowCaption = false;
            this.gridBand5.VisibleIndex = 5;
            this.gridBand5.Width = 56;
            // 
            // coletiqueta_calificar_entrega
            // 
            this.coletiqueta_calificar_entrega.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.coletiqueta_calificar_entrega.AppearanceCell.Options.UseFont = true;
            this.coletiqueta_calificar_entrega.FieldName = "etiqueta_calificar_entrega";
            this.coletiqueta_calificar_entrega.Name = "coletiqueta_calificar_entrega";
            this.coletiqueta_calificar_entrega.OptionsColumn.AllowEdit = false;
            this.coletiqueta_calificar_entrega.OptionsColumn.AllowFocus = false;
            this.coletiqueta_calificar_entrega.Visible = true;
            this.coletiqueta_calificar_entrega.Width = 56;
            // 
            // colconforme
            // 
            this.colconforme.ColumnEdit = this.chkConforme;
            this.colconforme.FieldName = "conforme";
            this.colconforme.Name = "colconforme";
            this.colconforme.RowIndex = 1;
            this.colconforme.Width = 58;
            // 
            // chkConforme
            // 
            this.chkConforme.Appearance.BackColor = System.Drawing.Color.White;
            this.chkConforme.Appearance.Options.UseBackColor = true;
            this.chkConforme.AutoHeight = false;
            this.chkConforme.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkConforme.GlyphVerticalAlignment = DevExpress.Utils.VertAlignment.Center;
            this.chkConforme.ImageOptions.ImageChecked = global::Administracion_de_Ruteros.Properties.Resources.carita_feliz_verde_28;
            this.chkConforme.ImageOptions.ImageUnchecked = global::Administracion_de_Ruteros.Properties.Resources.carita_feliz_negro_28;
            this.chkConforme.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.chkConforme.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkConforme.Name = "chkConforme";
            this.chkConforme.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkConforme_EditValueChanging);
            // 
            // colinconforme
            // 
            this.colinconforme.ColumnEdit = this.chkInconforme;
            this.colinconforme.FieldName = "inconforme";
            this.colinconforme.Name = "colinconforme";
            this.colinconforme.OptionsColumn.AllowEdit = false;
            this.colinconforme.OptionsColumn.AllowFocus = false;
            this.colinconforme.OptionsColumn.ReadOnly = true;
            this.colinconforme.RowIndex = 1;
            this.colinconforme.Width = 92;
            // 
            // chkInconforme
            // 
            this.chkInconforme.AutoHeight = false;
            this.chkInconforme.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkInconforme.ImageOptions.ImageChecked = global::Administracion_de_Ruteros.Properties.Resources.carita_triste_rojo_28;
            this.chkInconforme.ImageOptions.ImageUnchecked = global::Administracion_de_Ruteros.Properties.Resources.carita_triste_negro_28;
            this.chkInconforme.Name = "chkInconforme";
            this.chkInconforme.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkInconforme_EditValueChanging);
            // 
            // colimg_conforme
            // 
            this.colimg_conforme.AutoFillDown = true;
            this.colimg_conforme.ColumnEdit = this.picConforme;
            this.colimg_conforme.FieldName = "img_conforme";
            this.colimg_conforme.Name = "colimg_conforme";
            this.colimg_conforme.RowIndex = 1;
            this.colimg_conforme.Visible = true;
            this.colimg_conforme.Width = 56;
            // 
            // picConforme
            // 
            this.picConforme.Name = "picConforme";
            this.picConforme.NullText = " ";
            this.picConforme.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picConforme.Click += new System.EventHandler(this.picConforme_Click);
            // 
            // colimg_inconfome
            // 
            this.colimg_inconfome.AutoFillDown = true;
            this.colimg_inconfome.FieldName = "img_inconfome";
            this.colimg_inconfome.ImageOptions.Image = global::Administracion_de_Ruteros.Properties.Resources.carita_triste_negro_50;
            this.colimg_inconfome.Name = "colimg_inconfome";
            this.colimg_inconfome.RowIndex = 1;
            this.colimg_inconfome.Width = 84;
            // 
            // gridBand6
            // 
            this.gridBand6.Caption = "gridBand6";
            this.gridBand6.Columns.Add(this.coldesasignar_tarea);
            this.gridBand6.Columns.Add(this.coleliminar_tarea);
            this.gridBand6.Columns.Add(this.colimgTracking);
            this.gridBand6.Columns.Add(this.coles_leido);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.OptionsBand.ShowCaption = false;
            this.gridBand6.VisibleIndex = 6;
            this.gridBand6.Width = 38;
            // 
            // coldesasignar_tarea
            // 
            this.coldesasignar_tarea.ColumnEdit = this.cmdDesasignarTarea;
            this.coldesasignar_tarea.FieldName = "desasignar_tarea";
            this.coldesasignar_tarea.Name = "coldesasignar_tarea";
            this.coldesasignar_tarea.ToolTip = "Desasignar Tarea";
            this.coldesasignar_tarea.Visible = true;
            this.coldesasignar_tarea.Width = 38;
            // 
            // cmdDesasignarTarea
            // 
            this.cmdDesasignarTarea.AutoHeight = false;
            editorButtonImageOptions7.Image = global::Administracion_de_Ruteros.Properties.Resources.cambio_rutero;
            this.cmdDesasignarTarea.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "Desasignar Tarea", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmdDesasignarTarea.Name = "cmdDesasignarTarea";
            this.cmdDesasignarTarea.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmdDesasignarTarea.Click += new System.EventHandler(this.cmdDesasignarTarea_Click);
            // 
            // coleliminar_tarea
            // 
            this.coleliminar_tarea.ColumnEdit = this.cmdAnularTarea;
            this.coleliminar_tarea.FieldName = "eliminar_tarea";
            this.coleliminar_tarea.Name = "coleliminar_tarea";
            this.coleliminar_tarea.RowIndex = 1;
            this.coleliminar_tarea.ToolTip = "Eliminar Tarea";
            this.coleliminar_tarea.Visible = true;
            this.coleliminar_tarea.Width = 38;
            // 
            // cmdAnularTarea
            // 
            this.cmdAnularTarea.AutoHeight = false;
            editorButtonImageOptions8.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions8.Image")));
            this.cmdAnularTarea.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "Eliminar Tarea", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmdAnularTarea.Name = "cmdAnularTarea";
            this.cmdAnularTarea.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmdAnularTarea.Click += new System.EventHandler(this.cmdAnularTarea_Click);
            // 
            // colimgTracking
            // 
            this.colimgTracking.ColumnEdit = this.cmdTracking;
            this.colimgTracking.FieldName = "imgTracking";
            this.colimgTracking.Name = "colimgTracking";
            this.colimgTracking.RowIndex = 2;
            this.colimgTracking.ToolTip = "Tracking";
            this.colimgTracking.Visible = true;
            this.colimgTracking.Width = 38;
            // 
            // cmdTracking
            // 
            this.cmdTracking.AutoHeight = false;
            editorButtonImageOptions9.Image = global::Administracion_de_Ruteros.Properties.Resources.track;
            this.cmdTracking.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "Tracking", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmdTracking.Name = "cmdTracking";
            this.cmdTracking.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmdTracking.Click += new System.EventHandler(this.cmdTracking_Click);
            // 
            // coles_leido
            // 
            this.coles_leido.ColumnEdit = this.chkEsLeido;
            this.coles_leido.FieldName = "es_leido";
            this.coles_leido.Name = "coles_leido";
            this.coles_leido.RowIndex = 3;
            this.coles_leido.ToolTip = "MarcarComo Leido";
            this.coles_leido.Visible = true;
            this.coles_leido.Width = 38;
            // 
            // chkEsLeido
            // 
            this.chkEsLeido.AutoHeight = false;
            this.chkEsLeido.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkEsLeido.ImageOptions.ImageChecked = global::Administracion_de_Ruteros.Properties.Resources._checked;
            this.chkEsLeido.ImageOptions.ImageUnchecked = global::Administracion_de_Ruteros.Properties.Resources.icon;
            this.chkEsLeido.Name = "chkEsLeido";
            this.chkEsLeido.CheckedChanged += new System.EventHandler(this.chkEsLeido_CheckedChanged);
            this.chkEsLeido.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkEsLeido_EditValueChanging);
            // 
            // cmdConforme
            // 
            this.cmdConforme.Appearance.BackColor = System.Drawing.Color.White;
            this.cmdConforme.Appearance.Options.UseBackColor = true;
            this.cmdConforme.AutoHeight = false;
            editorButtonImageOptions10.Image = global::Administracion_de_Ruteros.Properties.Resources.carita_feliz_negro_28;
            this.cmdConforme.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmdConforme.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdConforme.Name = "cmdConforme";
            this.cmdConforme.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // cmdInconforme
            // 
            this.cmdInconforme.AutoHeight = false;
            editorButtonImageOptions11.Image = global::Administracion_de_Ruteros.Properties.Resources.carita_triste_negro_28;
            this.cmdInconforme.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmdInconforme.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdInconforme.Name = "cmdInconforme";
            this.cmdInconforme.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // pic_hora_orden
            // 
            editorButtonImageOptions12.Image = global::Administracion_de_Ruteros.Properties.Resources.icon_hora_orden_negro_28;
            editorButtonImageOptions12.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.pic_hora_orden.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.pic_hora_orden.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pic_hora_orden.Name = "pic_hora_orden";
            this.pic_hora_orden.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // pic_hora_salida
            // 
            this.pic_hora_salida.AutoHeight = false;
            this.pic_hora_salida.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.pic_hora_salida.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pic_hora_salida.Name = "pic_hora_salida";
            this.pic_hora_salida.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // pic_hora_tarea_completada
            // 
            this.pic_hora_tarea_completada.AutoHeight = false;
            this.pic_hora_tarea_completada.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.pic_hora_tarea_completada.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pic_hora_tarea_completada.Name = "pic_hora_tarea_completada";
            this.pic_hora_tarea_completada.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // pic_nivel
            // 
            this.pic_nivel.AutoHeight = false;
            editorButtonImageOptions13.Image = global::Administracion_de_Ruteros.Properties.Resources.icon_estrella_16;
            this.pic_nivel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.pic_nivel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pic_nivel.Name = "pic_nivel";
            this.pic_nivel.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit1.ContextImageOptions.Image = global::Administracion_de_Ruteros.Properties.Resources.icon_informacion;
            this.repositoryItemMemoEdit1.LinesCount = 1000000;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // txtHoraOrden
            // 
            this.txtHoraOrden.AutoHeight = false;
            this.txtHoraOrden.Name = "txtHoraOrden";
            // 
            // txtHoraCompletada
            // 
            this.txtHoraCompletada.AutoHeight = false;
            this.txtHoraCompletada.Name = "txtHoraCompletada";
            // 
            // txtHoraSalida
            // 
            this.txtHoraSalida.AutoHeight = false;
            this.txtHoraSalida.Name = "txtHoraSalida";
            // 
            // cmdArriba
            // 
            this.cmdArriba.Appearance.BackColor = System.Drawing.Color.White;
            this.cmdArriba.Appearance.Options.UseBackColor = true;
            this.cmdArriba.AutoHeight = false;
            editorButtonImageOptions14.Image = global::Administracion_de_Ruteros.Properties.Resources.up_24;
            this.cmdArriba.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmdArriba.Name = "cmdArriba";
            this.cmdArriba.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmdArriba.Click += new System.EventHandler(this.cmdArriba_Click);
            // 
            // cmdAbajo
            // 
            this.cmdAbajo.Appearance.BackColor = System.Drawing.Color.White;
            this.cmdAbajo.Appearance.Options.UseBackColor = true;
            this.cmdAbajo.AutoHeight = false;
            editorButtonImageOptions15.Image = global::Administracion_de_Ruteros.Properties.Resources.down_24;
            this.cmdAbajo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions15, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmdAbajo.Name = "cmdAbajo";
            this.cmdAbajo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmdAbajo.Click += new System.EventHandler(this.cmdAbajo_Click);
            // 
            // cmdPrioridad_Tarea
            // 
            this.cmdPrioridad_Tarea.AutoHeight = false;
            this.cmdPrioridad_Tarea.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.cmdPrioridad_Tarea.Name = "cmdPrioridad_Tarea";
            // 
            // cmdNum_Req
            // 
            this.cmdNum_Req.AutoHeight = false;
            editorButtonImageOptions16.Image = global::Administracion_de_Ruteros.Properties.Resources.alerta;
            this.cmdNum_Req.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject61, serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmdNum_Req.Name = "cmdNum_Req";
            this.cmdNum_Req.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // tmrEjecucionFusibleFiltro
            // 
            this.tmrEjecucionFusibleFiltro.Tick += new System.EventHandler(this.tmrEjecucionFusibleFiltro_Tick);
            // 
            // tmrRefrescaData
            // 
            this.tmrRefrescaData.Interval = 500;
            this.tmrRefrescaData.Tick += new System.EventHandler(this.tmrRefrescaData_Tick);
            // 
            // ctlDetalleTareasRuteros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gcDetalleTareas);
            this.Controls.Add(this.pnlEncabezadoFiltroTareas);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ctlDetalleTareasRuteros";
            this.Size = new System.Drawing.Size(974, 508);
            ((System.ComponentModel.ISupportInitialize)(this.pnlEncabezadoFiltroTareas)).EndInit();
            this.pnlEncabezadoFiltroTareas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetalleTareas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTareasRuteroV21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adDetalle_Tareas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_estrellita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_direccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_contacto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdEditar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_rutero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdComentarioDemoraSalida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdInformacionAdicional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRequisicion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHoraOrden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHoraSalida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHoraTareaCompletada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConforme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInconforme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picConforme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdDesasignarTarea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdAnularTarea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdTracking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEsLeido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdConforme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdInconforme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_hora_orden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_hora_salida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_hora_tarea_completada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_nivel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoraOrden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoraCompletada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoraSalida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdArriba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdAbajo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdPrioridad_Tarea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdNum_Req)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcDetalleTareas;
        private DevExpress.XtraEditors.PanelControl pnlEncabezadoFiltroTareas;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView adDetalle_Tareas;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private ctlFusibleFiltrosTareas fusible_VerTodos;
        private ctlFusibleFiltrosTareas fusible_Taller;
        private ctlFusibleFiltrosTareas fusible_Mandados;
        private ctlFusibleFiltrosTareas fusible_Requisiciones;
        private ctlFusibleFiltrosTareas fusible_Devoluciones;
        private ctlFusibleFiltrosTareas fusible_Mostrador;
        private ctlFusibleFiltrosTareas fusible_CallCenter;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coliconEstrella;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colnombre_cliente;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coliconUbicacion;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coldireccion;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coliconContacto;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colnombre_contacto;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coltelefono_contacto;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coliconRutero;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colnombreRutero;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colinformacion_adicional;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colimg_hora_orden;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colimg_hora_salida;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colimg_hora_tarea_completada;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colhora_orden;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colhora_salida;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colhora_tarea_completada;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colconforme;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colinconforme;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colimg_conforme;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colimg_inconfome;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coletiqueta_calificar_entrega;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cmdConforme;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cmdInconforme;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cmdInformacionAdicional;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit pic_hora_orden;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit pic_hora_salida;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit pic_hora_tarea_completada;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit pic_nivel;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit pic_direccion;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit pic_contacto;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit pic_rutero;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtHoraOrden;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtHoraCompletada;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtHoraSalida;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkConforme;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkInconforme;
        private System.Windows.Forms.Timer tmrRefrescaData;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colorder_field;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cmdAbajo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cmdArriba;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colprioridad_tarea;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coldesasignar_tarea;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coleliminar_tarea;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cmdPrioridad_Tarea;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coldireccion_entrega;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cmdDesasignarTarea;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cmdAnularTarea;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colrutero_id;
        public Administracion_de_Ruteros.V2.DataSets.dsTareasRuteroV2 dsTareasRuteroV21;
        public System.Windows.Forms.Timer tmrEjecucionFusibleFiltro;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit picHoraOrden;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit picHoraSalida;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit picHoraTareaCompletada;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit pic_estrellita;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cmdTracking;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colimgTracking;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit picConforme;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coles_leido;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkEsLeido;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cmdNum_Req;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit picRequisicion;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colimg_req;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colvendedor;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colasignado_por;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coldescripcion_cola;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colretraso;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEditar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cmdEditar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cmdComentarioDemoraSalida;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colcomentario_demora;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coltiempo_transcurrido;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
    }
}
