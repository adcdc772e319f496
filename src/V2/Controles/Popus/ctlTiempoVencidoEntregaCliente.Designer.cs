namespace Administracion_de_Ruteros.V2.Controles.Popus
{
    partial class ctlTiempoVencidoEntregaCliente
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
            this.gridTiempoVencidoEntregaCliente = new DevExpress.XtraGrid.GridControl();
            this.dsFusiblesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsFusibles = new Administracion_de_Ruteros.V2.DataSets.dsFusibles();
            this.layoutView1 = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.colnombre_rutero = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colnombre_rutero = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.coltarea_descripcion = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_coltarea_descripcion = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.coldireccion_entrega = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_coldireccion_entrega = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colnombre_contacto = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colnombre_contacto = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colnombre_cliente = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colnombre_cliente = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.coltiempo = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_coltiempo = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.coldescripcion = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_coldescripcion = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            ((System.ComponentModel.ISupportInitialize)(this.gridTiempoVencidoEntregaCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFusiblesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFusibles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colnombre_rutero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_coltarea_descripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_coldireccion_entrega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colnombre_contacto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colnombre_cliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_coltiempo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_coldescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridTiempoVencidoEntregaCliente
            // 
            this.gridTiempoVencidoEntregaCliente.DataSource = this.dsFusiblesBindingSource;
            this.gridTiempoVencidoEntregaCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTiempoVencidoEntregaCliente.Location = new System.Drawing.Point(0, 0);
            this.gridTiempoVencidoEntregaCliente.MainView = this.layoutView1;
            this.gridTiempoVencidoEntregaCliente.Name = "gridTiempoVencidoEntregaCliente";
            this.gridTiempoVencidoEntregaCliente.Size = new System.Drawing.Size(536, 229);
            this.gridTiempoVencidoEntregaCliente.TabIndex = 0;
            this.gridTiempoVencidoEntregaCliente.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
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
            this.layoutView1.CardMinSize = new System.Drawing.Size(500, 20);
            this.layoutView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.colnombre_rutero,
            this.coltarea_descripcion,
            this.coldireccion_entrega,
            this.colnombre_contacto,
            this.colnombre_cliente,
            this.coltiempo,
            this.coldescripcion});
            this.layoutView1.GridControl = this.gridTiempoVencidoEntregaCliente;
            this.layoutView1.Name = "layoutView1";
            this.layoutView1.OptionsCustomization.AllowFilter = false;
            this.layoutView1.OptionsCustomization.AllowSort = false;
            this.layoutView1.OptionsView.ShowCardExpandButton = false;
            this.layoutView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.layoutView1.OptionsView.ShowHeaderPanel = false;
            this.layoutView1.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.Column;
            this.layoutView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colnombre_rutero, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.layoutView1.TemplateCard = this.layoutViewCard1;
            // 
            // colnombre_rutero
            // 
            this.colnombre_rutero.Caption = "NOMBRE RUTERO";
            this.colnombre_rutero.FieldName = "nombre_rutero";
            this.colnombre_rutero.LayoutViewField = this.layoutViewField_colnombre_rutero;
            this.colnombre_rutero.Name = "colnombre_rutero";
            this.colnombre_rutero.OptionsColumn.AllowEdit = false;
            // 
            // layoutViewField_colnombre_rutero
            // 
            this.layoutViewField_colnombre_rutero.EditorPreferredWidth = 61;
            this.layoutViewField_colnombre_rutero.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colnombre_rutero.Name = "layoutViewField_colnombre_rutero";
            this.layoutViewField_colnombre_rutero.Size = new System.Drawing.Size(203, 24);
            this.layoutViewField_colnombre_rutero.TextSize = new System.Drawing.Size(134, 13);
            // 
            // coltarea_descripcion
            // 
            this.coltarea_descripcion.Caption = "DESCRIPCION";
            this.coltarea_descripcion.FieldName = "tarea_descripcion";
            this.coltarea_descripcion.LayoutViewField = this.layoutViewField_coltarea_descripcion;
            this.coltarea_descripcion.Name = "coltarea_descripcion";
            this.coltarea_descripcion.OptionsColumn.AllowEdit = false;
            // 
            // layoutViewField_coltarea_descripcion
            // 
            this.layoutViewField_coltarea_descripcion.EditorPreferredWidth = 61;
            this.layoutViewField_coltarea_descripcion.Location = new System.Drawing.Point(0, 24);
            this.layoutViewField_coltarea_descripcion.Name = "layoutViewField_coltarea_descripcion";
            this.layoutViewField_coltarea_descripcion.Size = new System.Drawing.Size(203, 24);
            this.layoutViewField_coltarea_descripcion.TextSize = new System.Drawing.Size(134, 13);
            // 
            // coldireccion_entrega
            // 
            this.coldireccion_entrega.Caption = "DIRECCION ENTREGA";
            this.coldireccion_entrega.FieldName = "direccion_entrega";
            this.coldireccion_entrega.LayoutViewField = this.layoutViewField_coldireccion_entrega;
            this.coldireccion_entrega.Name = "coldireccion_entrega";
            this.coldireccion_entrega.OptionsColumn.AllowEdit = false;
            // 
            // layoutViewField_coldireccion_entrega
            // 
            this.layoutViewField_coldireccion_entrega.EditorPreferredWidth = 61;
            this.layoutViewField_coldireccion_entrega.Location = new System.Drawing.Point(0, 48);
            this.layoutViewField_coldireccion_entrega.Name = "layoutViewField_coldireccion_entrega";
            this.layoutViewField_coldireccion_entrega.Size = new System.Drawing.Size(203, 24);
            this.layoutViewField_coldireccion_entrega.TextSize = new System.Drawing.Size(134, 13);
            // 
            // colnombre_contacto
            // 
            this.colnombre_contacto.Caption = "NOMBRE CONTACTO";
            this.colnombre_contacto.FieldName = "nombre_contacto";
            this.colnombre_contacto.LayoutViewField = this.layoutViewField_colnombre_contacto;
            this.colnombre_contacto.Name = "colnombre_contacto";
            this.colnombre_contacto.OptionsColumn.AllowEdit = false;
            // 
            // layoutViewField_colnombre_contacto
            // 
            this.layoutViewField_colnombre_contacto.EditorPreferredWidth = 61;
            this.layoutViewField_colnombre_contacto.Location = new System.Drawing.Point(0, 72);
            this.layoutViewField_colnombre_contacto.Name = "layoutViewField_colnombre_contacto";
            this.layoutViewField_colnombre_contacto.Size = new System.Drawing.Size(203, 24);
            this.layoutViewField_colnombre_contacto.TextSize = new System.Drawing.Size(134, 13);
            // 
            // colnombre_cliente
            // 
            this.colnombre_cliente.Caption = "NOMBRE CLIENTE";
            this.colnombre_cliente.FieldName = "nombre_cliente";
            this.colnombre_cliente.LayoutViewField = this.layoutViewField_colnombre_cliente;
            this.colnombre_cliente.Name = "colnombre_cliente";
            this.colnombre_cliente.OptionsColumn.AllowEdit = false;
            // 
            // layoutViewField_colnombre_cliente
            // 
            this.layoutViewField_colnombre_cliente.EditorPreferredWidth = 61;
            this.layoutViewField_colnombre_cliente.Location = new System.Drawing.Point(0, 96);
            this.layoutViewField_colnombre_cliente.Name = "layoutViewField_colnombre_cliente";
            this.layoutViewField_colnombre_cliente.Size = new System.Drawing.Size(203, 24);
            this.layoutViewField_colnombre_cliente.TextSize = new System.Drawing.Size(134, 13);
            // 
            // coltiempo
            // 
            this.coltiempo.Caption = "TIEMPO DESDE QUE SALIO";
            this.coltiempo.FieldName = "tiempo";
            this.coltiempo.LayoutViewField = this.layoutViewField_coltiempo;
            this.coltiempo.Name = "coltiempo";
            this.coltiempo.OptionsColumn.AllowEdit = false;
            // 
            // layoutViewField_coltiempo
            // 
            this.layoutViewField_coltiempo.EditorPreferredWidth = 61;
            this.layoutViewField_coltiempo.Location = new System.Drawing.Point(0, 120);
            this.layoutViewField_coltiempo.Name = "layoutViewField_coltiempo";
            this.layoutViewField_coltiempo.Size = new System.Drawing.Size(203, 24);
            this.layoutViewField_coltiempo.TextSize = new System.Drawing.Size(134, 13);
            // 
            // coldescripcion
            // 
            this.coldescripcion.Caption = "INFO";
            this.coldescripcion.FieldName = "descripcion";
            this.coldescripcion.LayoutViewField = this.layoutViewField_coldescripcion;
            this.coldescripcion.Name = "coldescripcion";
            this.coldescripcion.OptionsColumn.AllowEdit = false;
            // 
            // layoutViewField_coldescripcion
            // 
            this.layoutViewField_coldescripcion.EditorPreferredWidth = 61;
            this.layoutViewField_coldescripcion.Location = new System.Drawing.Point(0, 144);
            this.layoutViewField_coldescripcion.Name = "layoutViewField_coldescripcion";
            this.layoutViewField_coldescripcion.Size = new System.Drawing.Size(203, 24);
            this.layoutViewField_coldescripcion.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutViewCard1
            // 
            this.layoutViewCard1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_colnombre_rutero,
            this.layoutViewField_coltarea_descripcion,
            this.layoutViewField_coldireccion_entrega,
            this.layoutViewField_colnombre_contacto,
            this.layoutViewField_colnombre_cliente,
            this.layoutViewField_coltiempo,
            this.layoutViewField_coldescripcion});
            this.layoutViewCard1.Name = "layoutViewCard1";
            // 
            // ctlTiempoVencidoEntregaCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridTiempoVencidoEntregaCliente);
            this.Name = "ctlTiempoVencidoEntregaCliente";
            this.Size = new System.Drawing.Size(536, 229);
            ((System.ComponentModel.ISupportInitialize)(this.gridTiempoVencidoEntregaCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFusiblesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFusibles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colnombre_rutero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_coltarea_descripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_coldireccion_entrega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colnombre_contacto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colnombre_cliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_coltiempo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_coldescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridTiempoVencidoEntregaCliente;
        private System.Windows.Forms.BindingSource dsFusiblesBindingSource;
        private Administracion_de_Ruteros.V2.DataSets.dsFusibles dsFusibles;
        private DevExpress.XtraGrid.Views.Layout.LayoutView layoutView1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colnombre_rutero;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colnombre_rutero;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn coltarea_descripcion;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_coltarea_descripcion;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn coldireccion_entrega;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_coldireccion_entrega;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colnombre_contacto;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colnombre_contacto;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colnombre_cliente;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colnombre_cliente;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn coltiempo;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_coltiempo;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn coldescripcion;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_coldescripcion;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
    }
}
