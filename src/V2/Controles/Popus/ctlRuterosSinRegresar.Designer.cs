namespace Administracion_de_Ruteros.V2.Controles.Popus
{
    partial class ctlRuterosSinRegresar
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
            this.gridRuteroSinRegresar = new DevExpress.XtraGrid.GridControl();
            this.dsFusiblesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsFusibles = new Administracion_de_Ruteros.V2.DataSets.dsFusibles();
            this.layoutView1 = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.colnombre = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colnombre = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.coltelefono = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_coltelefono = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colhora_salida = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colhora_salida = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.coltiempo = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_coltiempo = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            ((System.ComponentModel.ISupportInitialize)(this.gridRuteroSinRegresar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFusiblesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFusibles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colnombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_coltelefono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colhora_salida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_coltiempo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridRuteroSinRegresar
            // 
            this.gridRuteroSinRegresar.DataSource = this.dsFusiblesBindingSource;
            this.gridRuteroSinRegresar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRuteroSinRegresar.Location = new System.Drawing.Point(0, 0);
            this.gridRuteroSinRegresar.MainView = this.layoutView1;
            this.gridRuteroSinRegresar.Name = "gridRuteroSinRegresar";
            this.gridRuteroSinRegresar.Size = new System.Drawing.Size(270, 175);
            this.gridRuteroSinRegresar.TabIndex = 0;
            this.gridRuteroSinRegresar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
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
            this.layoutView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.colnombre,
            this.coltelefono,
            this.colhora_salida,
            this.coltiempo});
            this.layoutView1.GridControl = this.gridRuteroSinRegresar;
            this.layoutView1.Name = "layoutView1";
            this.layoutView1.OptionsCustomization.AllowFilter = false;
            this.layoutView1.OptionsCustomization.AllowSort = false;
            this.layoutView1.OptionsView.ShowCardExpandButton = false;
            this.layoutView1.OptionsView.ShowHeaderPanel = false;
            this.layoutView1.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.Column;
            this.layoutView1.TemplateCard = this.layoutViewCard1;
            // 
            // colnombre
            // 
            this.colnombre.Caption = "NOMBRE";
            this.colnombre.FieldName = "nombre";
            this.colnombre.LayoutViewField = this.layoutViewField_colnombre;
            this.colnombre.Name = "colnombre";
            this.colnombre.OptionsColumn.AllowEdit = false;
            // 
            // layoutViewField_colnombre
            // 
            this.layoutViewField_colnombre.EditorPreferredWidth = 136;
            this.layoutViewField_colnombre.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colnombre.Name = "layoutViewField_colnombre";
            this.layoutViewField_colnombre.Size = new System.Drawing.Size(221, 24);
            this.layoutViewField_colnombre.TextSize = new System.Drawing.Size(78, 13);
            // 
            // coltelefono
            // 
            this.coltelefono.Caption = "TELEFONO";
            this.coltelefono.FieldName = "telefono";
            this.coltelefono.LayoutViewField = this.layoutViewField_coltelefono;
            this.coltelefono.Name = "coltelefono";
            this.coltelefono.OptionsColumn.AllowEdit = false;
            // 
            // layoutViewField_coltelefono
            // 
            this.layoutViewField_coltelefono.EditorPreferredWidth = 136;
            this.layoutViewField_coltelefono.Location = new System.Drawing.Point(0, 24);
            this.layoutViewField_coltelefono.Name = "layoutViewField_coltelefono";
            this.layoutViewField_coltelefono.Size = new System.Drawing.Size(221, 24);
            this.layoutViewField_coltelefono.TextSize = new System.Drawing.Size(78, 13);
            // 
            // colhora_salida
            // 
            this.colhora_salida.Caption = "HORA SALIDA";
            this.colhora_salida.DisplayFormat.FormatString = "hh:mm tt";
            this.colhora_salida.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colhora_salida.FieldName = "hora_salida";
            this.colhora_salida.LayoutViewField = this.layoutViewField_colhora_salida;
            this.colhora_salida.Name = "colhora_salida";
            this.colhora_salida.OptionsColumn.AllowEdit = false;
            // 
            // layoutViewField_colhora_salida
            // 
            this.layoutViewField_colhora_salida.EditorPreferredWidth = 136;
            this.layoutViewField_colhora_salida.Location = new System.Drawing.Point(0, 48);
            this.layoutViewField_colhora_salida.Name = "layoutViewField_colhora_salida";
            this.layoutViewField_colhora_salida.Size = new System.Drawing.Size(221, 24);
            this.layoutViewField_colhora_salida.TextSize = new System.Drawing.Size(78, 13);
            // 
            // coltiempo
            // 
            this.coltiempo.Caption = "TIEMPO FUERA";
            this.coltiempo.FieldName = "tiempo";
            this.coltiempo.LayoutViewField = this.layoutViewField_coltiempo;
            this.coltiempo.Name = "coltiempo";
            this.coltiempo.OptionsColumn.AllowEdit = false;
            // 
            // layoutViewField_coltiempo
            // 
            this.layoutViewField_coltiempo.EditorPreferredWidth = 136;
            this.layoutViewField_coltiempo.Location = new System.Drawing.Point(0, 72);
            this.layoutViewField_coltiempo.Name = "layoutViewField_coltiempo";
            this.layoutViewField_coltiempo.Size = new System.Drawing.Size(221, 24);
            this.layoutViewField_coltiempo.TextSize = new System.Drawing.Size(78, 13);
            // 
            // layoutViewCard1
            // 
            this.layoutViewCard1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_colnombre,
            this.layoutViewField_coltelefono,
            this.layoutViewField_colhora_salida,
            this.layoutViewField_coltiempo});
            this.layoutViewCard1.Name = "layoutViewTemplateCard";
            // 
            // ctlRuterosSinRegresar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridRuteroSinRegresar);
            this.Name = "ctlRuterosSinRegresar";
            this.Size = new System.Drawing.Size(270, 175);
            ((System.ComponentModel.ISupportInitialize)(this.gridRuteroSinRegresar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFusiblesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFusibles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colnombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_coltelefono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colhora_salida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_coltiempo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridRuteroSinRegresar;
        private System.Windows.Forms.BindingSource dsFusiblesBindingSource;
        private Administracion_de_Ruteros.V2.DataSets.dsFusibles dsFusibles;
        private DevExpress.XtraGrid.Views.Layout.LayoutView layoutView1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colnombre;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colnombre;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn coltelefono;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_coltelefono;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colhora_salida;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colhora_salida;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn coltiempo;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_coltiempo;
    }
}
