namespace Administracion_de_Ruteros.V2.Controles.Popus
{
    partial class ctlTareaRealizadas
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridTareasRealizadas = new DevExpress.XtraGrid.GridControl();
            this.dsFusiblesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsFusibles = new Administracion_de_Ruteros.V2.DataSets.dsFusibles();
            this.layoutView1 = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.colnombre_rutero = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.colnombre_cliente = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.colhora_salida = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.colhora_tarea_completa = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.coltiempo_transcurrido = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.coltarea = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.coltelefono = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.colid_tarea = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.colmarcado = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            this.layoutViewField_colnombre_rutero = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_colnombre_cliente = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_colhora_tarea_completa = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_coltiempo_transcurrido = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_coltarea = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_coltelefono = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_colmarcado = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_colhora_salida = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_colid_tarea = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            ((System.ComponentModel.ISupportInitialize)(this.gridTareasRealizadas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFusiblesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFusibles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colnombre_rutero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colnombre_cliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colhora_tarea_completa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_coltiempo_transcurrido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_coltarea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_coltelefono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colmarcado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colhora_salida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colid_tarea)).BeginInit();
            this.SuspendLayout();
            // 
            // gridTareasRealizadas
            // 
            this.gridTareasRealizadas.DataSource = this.dsFusiblesBindingSource;
            this.gridTareasRealizadas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTareasRealizadas.Location = new System.Drawing.Point(0, 0);
            this.gridTareasRealizadas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridTareasRealizadas.MainView = this.layoutView1;
            this.gridTareasRealizadas.Name = "gridTareasRealizadas";
            this.gridTareasRealizadas.Size = new System.Drawing.Size(429, 259);
            this.gridTareasRealizadas.TabIndex = 1;
            this.gridTareasRealizadas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.layoutView1});
            // 
            // dsFusiblesBindingSource
            // 
            this.dsFusiblesBindingSource.DataSource = this.dsFusibles;
            this.dsFusiblesBindingSource.Position = 0;
            // 
            // dsFusibles
            // 
            this.dsFusibles.DataSetName = "dsFusibles";
            this.dsFusibles.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // layoutView1
            // 
            this.layoutView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.layoutView1.CardMinSize = new System.Drawing.Size(163, 212);
            this.layoutView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.colnombre_rutero,
            this.colnombre_cliente,
            this.colhora_salida,
            this.colhora_tarea_completa,
            this.coltiempo_transcurrido,
            this.coltarea,
            this.coltelefono,
            this.colid_tarea,
            this.colmarcado});
            this.layoutView1.GridControl = this.gridTareasRealizadas;
            this.layoutView1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_colid_tarea});
            this.layoutView1.Name = "layoutView1";
            this.layoutView1.OptionsCustomization.AllowFilter = false;
            this.layoutView1.OptionsCustomization.AllowSort = false;
            this.layoutView1.OptionsView.ShowCardCaption = false;
            this.layoutView1.OptionsView.ShowCardExpandButton = false;
            this.layoutView1.OptionsView.ShowHeaderPanel = false;
            this.layoutView1.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.Column;
            this.layoutView1.TemplateCard = this.layoutViewCard1;
            this.layoutView1.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.layoutView1_CellValueChanging);
            // 
            // colnombre_rutero
            // 
            this.colnombre_rutero.Caption = "NOMBRE RUTERO";
            this.colnombre_rutero.FieldName = "nombre_rutero";
            this.colnombre_rutero.LayoutViewField = this.layoutViewField_colnombre_rutero;
            this.colnombre_rutero.Name = "colnombre_rutero";
            this.colnombre_rutero.OptionsColumn.AllowEdit = false;
            // 
            // colnombre_cliente
            // 
            this.colnombre_cliente.Caption = "NOMBRE CLIENTE";
            this.colnombre_cliente.FieldName = "nombre_cliente";
            this.colnombre_cliente.LayoutViewField = this.layoutViewField_colnombre_cliente;
            this.colnombre_cliente.Name = "colnombre_cliente";
            this.colnombre_cliente.OptionsColumn.AllowEdit = false;
            // 
            // colhora_salida
            // 
            this.colhora_salida.Caption = "HORA SALIDA";
            this.colhora_salida.FieldName = "hora_salida";
            this.colhora_salida.LayoutViewField = this.layoutViewField_colhora_salida;
            this.colhora_salida.Name = "colhora_salida";
            this.colhora_salida.OptionsColumn.AllowEdit = false;
            // 
            // colhora_tarea_completa
            // 
            this.colhora_tarea_completa.Caption = "HORA FINALIZACION";
            this.colhora_tarea_completa.FieldName = "hora_tarea_completa";
            this.colhora_tarea_completa.LayoutViewField = this.layoutViewField_colhora_tarea_completa;
            this.colhora_tarea_completa.Name = "colhora_tarea_completa";
            this.colhora_tarea_completa.OptionsColumn.AllowEdit = false;
            // 
            // coltiempo_transcurrido
            // 
            this.coltiempo_transcurrido.Caption = "HACE";
            this.coltiempo_transcurrido.FieldName = "tiempo_transcurrido";
            this.coltiempo_transcurrido.LayoutViewField = this.layoutViewField_coltiempo_transcurrido;
            this.coltiempo_transcurrido.Name = "coltiempo_transcurrido";
            this.coltiempo_transcurrido.OptionsColumn.AllowEdit = false;
            // 
            // coltarea
            // 
            this.coltarea.Caption = "DESCRIPCION";
            this.coltarea.FieldName = "tarea";
            this.coltarea.LayoutViewField = this.layoutViewField_coltarea;
            this.coltarea.Name = "coltarea";
            this.coltarea.OptionsColumn.AllowEdit = false;
            // 
            // coltelefono
            // 
            this.coltelefono.Caption = "TELEFONO";
            this.coltelefono.FieldName = "telefono";
            this.coltelefono.LayoutViewField = this.layoutViewField_coltelefono;
            this.coltelefono.Name = "coltelefono";
            this.coltelefono.OptionsColumn.AllowEdit = false;
            // 
            // colid_tarea
            // 
            this.colid_tarea.FieldName = "id_tarea";
            this.colid_tarea.LayoutViewField = this.layoutViewField_colid_tarea;
            this.colid_tarea.Name = "colid_tarea";
            this.colid_tarea.OptionsColumn.AllowEdit = false;
            // 
            // colmarcado
            // 
            this.colmarcado.Caption = "MARCAR COMO VISTO";
            this.colmarcado.FieldName = "marcado";
            this.colmarcado.LayoutViewField = this.layoutViewField_colmarcado;
            this.colmarcado.Name = "colmarcado";
            // 
            // layoutViewCard1
            // 
            this.layoutViewCard1.CustomizationFormText = "TemplateCard";
            this.layoutViewCard1.GroupBordersVisible = false;
            this.layoutViewCard1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_colnombre_rutero,
            this.layoutViewField_colnombre_cliente,
            this.layoutViewField_colhora_tarea_completa,
            this.layoutViewField_coltiempo_transcurrido,
            this.layoutViewField_coltarea,
            this.layoutViewField_coltelefono,
            this.layoutViewField_colmarcado,
            this.layoutViewField_colhora_salida});
            this.layoutViewCard1.Name = "layoutViewCard1";
            this.layoutViewCard1.OptionsItemText.TextToControlDistance = 5;
            this.layoutViewCard1.Text = "TemplateCard";
            // 
            // layoutViewField_colnombre_rutero
            // 
            this.layoutViewField_colnombre_rutero.EditorPreferredWidth = 237;
            this.layoutViewField_colnombre_rutero.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colnombre_rutero.Name = "layoutViewField_colnombre_rutero";
            this.layoutViewField_colnombre_rutero.Size = new System.Drawing.Size(360, 24);
            this.layoutViewField_colnombre_rutero.TextSize = new System.Drawing.Size(114, 13);
            // 
            // layoutViewField_colnombre_cliente
            // 
            this.layoutViewField_colnombre_cliente.EditorPreferredWidth = 237;
            this.layoutViewField_colnombre_cliente.Location = new System.Drawing.Point(0, 24);
            this.layoutViewField_colnombre_cliente.Name = "layoutViewField_colnombre_cliente";
            this.layoutViewField_colnombre_cliente.Size = new System.Drawing.Size(360, 24);
            this.layoutViewField_colnombre_cliente.TextSize = new System.Drawing.Size(114, 13);
            // 
            // layoutViewField_colhora_tarea_completa
            // 
            this.layoutViewField_colhora_tarea_completa.EditorPreferredWidth = 237;
            this.layoutViewField_colhora_tarea_completa.Location = new System.Drawing.Point(0, 72);
            this.layoutViewField_colhora_tarea_completa.Name = "layoutViewField_colhora_tarea_completa";
            this.layoutViewField_colhora_tarea_completa.Size = new System.Drawing.Size(360, 24);
            this.layoutViewField_colhora_tarea_completa.TextSize = new System.Drawing.Size(114, 13);
            // 
            // layoutViewField_coltiempo_transcurrido
            // 
            this.layoutViewField_coltiempo_transcurrido.EditorPreferredWidth = 237;
            this.layoutViewField_coltiempo_transcurrido.Location = new System.Drawing.Point(0, 96);
            this.layoutViewField_coltiempo_transcurrido.Name = "layoutViewField_coltiempo_transcurrido";
            this.layoutViewField_coltiempo_transcurrido.Size = new System.Drawing.Size(360, 24);
            this.layoutViewField_coltiempo_transcurrido.TextSize = new System.Drawing.Size(114, 13);
            // 
            // layoutViewField_coltarea
            // 
            this.layoutViewField_coltarea.EditorPreferredWidth = 237;
            this.layoutViewField_coltarea.Location = new System.Drawing.Point(0, 120);
            this.layoutViewField_coltarea.Name = "layoutViewField_coltarea";
            this.layoutViewField_coltarea.Size = new System.Drawing.Size(360, 24);
            this.layoutViewField_coltarea.TextSize = new System.Drawing.Size(114, 13);
            // 
            // layoutViewField_coltelefono
            // 
            this.layoutViewField_coltelefono.EditorPreferredWidth = 237;
            this.layoutViewField_coltelefono.Location = new System.Drawing.Point(0, 144);
            this.layoutViewField_coltelefono.Name = "layoutViewField_coltelefono";
            this.layoutViewField_coltelefono.Size = new System.Drawing.Size(360, 24);
            this.layoutViewField_coltelefono.TextSize = new System.Drawing.Size(114, 13);
            // 
            // layoutViewField_colmarcado
            // 
            this.layoutViewField_colmarcado.EditorPreferredWidth = 237;
            this.layoutViewField_colmarcado.Location = new System.Drawing.Point(0, 168);
            this.layoutViewField_colmarcado.Name = "layoutViewField_colmarcado";
            this.layoutViewField_colmarcado.Size = new System.Drawing.Size(360, 24);
            this.layoutViewField_colmarcado.TextSize = new System.Drawing.Size(114, 13);
            // 
            // layoutViewField_colhora_salida
            // 
            this.layoutViewField_colhora_salida.EditorPreferredWidth = 237;
            this.layoutViewField_colhora_salida.Location = new System.Drawing.Point(0, 48);
            this.layoutViewField_colhora_salida.Name = "layoutViewField_colhora_salida";
            this.layoutViewField_colhora_salida.Size = new System.Drawing.Size(360, 24);
            this.layoutViewField_colhora_salida.TextSize = new System.Drawing.Size(114, 13);
            // 
            // layoutViewField_colid_tarea
            // 
            this.layoutViewField_colid_tarea.EditorPreferredWidth = 20;
            this.layoutViewField_colid_tarea.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colid_tarea.Name = "layoutViewField_colid_tarea";
            this.layoutViewField_colid_tarea.Size = new System.Drawing.Size(360, 192);
            this.layoutViewField_colid_tarea.TextSize = new System.Drawing.Size(107, 20);
            // 
            // ctlTareaRealizadas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridTareasRealizadas);
            this.Name = "ctlTareaRealizadas";
            this.Size = new System.Drawing.Size(429, 259);
            ((System.ComponentModel.ISupportInitialize)(this.gridTareasRealizadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFusiblesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFusibles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colnombre_rutero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colnombre_cliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colhora_tarea_completa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_coltiempo_transcurrido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_coltarea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_coltelefono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colmarcado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colhora_salida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colid_tarea)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridTareasRealizadas;
        private System.Windows.Forms.BindingSource dsFusiblesBindingSource;
        private Administracion_de_Ruteros.V2.DataSets.dsFusibles dsFusibles;
        private DevExpress.XtraGrid.Views.Layout.LayoutView layoutView1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colnombre_rutero;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colnombre_cliente;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colhora_salida;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colhora_tarea_completa;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn coltiempo_transcurrido;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn coltarea;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn coltelefono;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colid_tarea;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colmarcado;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colnombre_rutero;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colnombre_cliente;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colhora_salida;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colhora_tarea_completa;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_coltiempo_transcurrido;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_coltarea;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_coltelefono;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colid_tarea;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colmarcado;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
    }
}
