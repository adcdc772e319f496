namespace Administracion_de_Ruteros.V2.Reporte.Control
{
    partial class ctlDetalleTareasClientes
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
            this.grdTareasClientes = new DevExpress.XtraGrid.GridControl();
            this.dsReporteTareasClientesxsdBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsReporteTareasClientesxsd = new Administracion_de_Ruteros.V2.Reporte.DataSet.dsReporteTareasClientesxsd();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcall_center = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldevoluciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmostrador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmonto_call_center = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmonto_devoluciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmonto_mostrador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel6 = new System.Windows.Forms.Panel();
            this.cmbSucursal = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbIdSucursal = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmdCargarDatos = new DevExpress.XtraEditors.SimpleButton();
            this.DateHasta = new DevExpress.XtraEditors.DateEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.dateDesde = new DevExpress.XtraEditors.DateEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtSucursalesBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dsReporteTareasClientesxsdBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.dtSucursalesBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.dsReporteTareasClientesxsdBindingSource3 = new System.Windows.Forms.BindingSource(this.components);
            this.dtSucursalesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsReporteTareasClientesxsdBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdExportar = new System.Windows.Forms.Button();
            this.colsucursal = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdTareasClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsReporteTareasClientesxsdBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsReporteTareasClientesxsd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSucursal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIdSucursal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSucursalesBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsReporteTareasClientesxsdBindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSucursalesBindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsReporteTareasClientesxsdBindingSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSucursalesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsReporteTareasClientesxsdBindingSource1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdTareasClientes
            // 
            this.grdTareasClientes.DataSource = this.dsReporteTareasClientesxsdBindingSource;
            this.grdTareasClientes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTareasClientes.Location = new System.Drawing.Point(0, 56);
            this.grdTareasClientes.MainView = this.gridView1;
            this.grdTareasClientes.Name = "grdTareasClientes";
            this.grdTareasClientes.Size = new System.Drawing.Size(1006, 462);
            this.grdTareasClientes.TabIndex = 0;
            this.grdTareasClientes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // dsReporteTareasClientesxsdBindingSource
            // 
            this.dsReporteTareasClientesxsdBindingSource.DataSource = this.dsReporteTareasClientesxsd;
            this.dsReporteTareasClientesxsdBindingSource.Position = 0;
            // 
            // dsReporteTareasClientesxsd
            // 
            this.dsReporteTareasClientesxsd.DataSetName = "dsReporteTareasClientesxsd";
            this.dsReporteTareasClientesxsd.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView1.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView1.Appearance.GroupFooter.Options.UseTextOptions = true;
            this.gridView1.Appearance.GroupFooter.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.GroupRow.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsucursal,
            this.colcliente,
            this.colcall_center,
            this.coldevoluciones,
            this.colmostrador,
            this.coltotal,
            this.colmonto,
            this.colmonto_call_center,
            this.colmonto_devoluciones,
            this.colmonto_mostrador});
            this.gridView1.GridControl = this.grdTareasClientes;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "total", this.coltotal, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "monto", this.colmonto, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "monto_call_center", this.colmonto_call_center, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "monto_devoluciones", this.colmonto_devoluciones, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "monto_mostrador", this.colmonto_mostrador, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "call_center", this.colcall_center, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "devoluciones", this.coldevoluciones, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "mostrador", this.colmostrador, "{0:n0}")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colmostrador, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colcliente
            // 
            this.colcliente.Caption = "CLIENTE";
            this.colcliente.FieldName = "cliente";
            this.colcliente.Name = "colcliente";
            this.colcliente.OptionsColumn.AllowEdit = false;
            this.colcliente.OptionsColumn.ReadOnly = true;
            this.colcliente.Visible = true;
            this.colcliente.VisibleIndex = 1;
            this.colcliente.Width = 229;
            // 
            // colcall_center
            // 
            this.colcall_center.AppearanceCell.Options.UseTextOptions = true;
            this.colcall_center.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colcall_center.AppearanceHeader.Options.UseTextOptions = true;
            this.colcall_center.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colcall_center.Caption = "CALL CENTER";
            this.colcall_center.FieldName = "call_center";
            this.colcall_center.Name = "colcall_center";
            this.colcall_center.OptionsColumn.AllowEdit = false;
            this.colcall_center.OptionsColumn.ReadOnly = true;
            this.colcall_center.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "call_center", "{0}")});
            this.colcall_center.Visible = true;
            this.colcall_center.VisibleIndex = 2;
            this.colcall_center.Width = 123;
            // 
            // coldevoluciones
            // 
            this.coldevoluciones.AppearanceCell.Options.UseTextOptions = true;
            this.coldevoluciones.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coldevoluciones.AppearanceHeader.Options.UseTextOptions = true;
            this.coldevoluciones.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coldevoluciones.Caption = "DEVOLUCIONES";
            this.coldevoluciones.FieldName = "devoluciones";
            this.coldevoluciones.Name = "coldevoluciones";
            this.coldevoluciones.OptionsColumn.AllowEdit = false;
            this.coldevoluciones.OptionsColumn.ReadOnly = true;
            this.coldevoluciones.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "devoluciones", "{0}")});
            this.coldevoluciones.Visible = true;
            this.coldevoluciones.VisibleIndex = 6;
            this.coldevoluciones.Width = 130;
            // 
            // colmostrador
            // 
            this.colmostrador.AppearanceCell.Options.UseTextOptions = true;
            this.colmostrador.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colmostrador.AppearanceHeader.Options.UseTextOptions = true;
            this.colmostrador.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colmostrador.Caption = "MOSTRADOR";
            this.colmostrador.FieldName = "mostrador";
            this.colmostrador.Name = "colmostrador";
            this.colmostrador.OptionsColumn.AllowEdit = false;
            this.colmostrador.OptionsColumn.ReadOnly = true;
            this.colmostrador.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "mostrador", "{0}")});
            this.colmostrador.Visible = true;
            this.colmostrador.VisibleIndex = 4;
            this.colmostrador.Width = 115;
            // 
            // coltotal
            // 
            this.coltotal.AppearanceCell.Options.UseTextOptions = true;
            this.coltotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coltotal.AppearanceHeader.Options.UseTextOptions = true;
            this.coltotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coltotal.Caption = "TOTAL";
            this.coltotal.FieldName = "total";
            this.coltotal.Name = "coltotal";
            this.coltotal.OptionsColumn.AllowEdit = false;
            this.coltotal.OptionsColumn.ReadOnly = true;
            this.coltotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "total", "{0}")});
            this.coltotal.Visible = true;
            this.coltotal.VisibleIndex = 8;
            this.coltotal.Width = 52;
            // 
            // colmonto
            // 
            this.colmonto.AppearanceCell.Options.UseTextOptions = true;
            this.colmonto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colmonto.AppearanceHeader.Options.UseTextOptions = true;
            this.colmonto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colmonto.Caption = "MONTO TOT";
            this.colmonto.DisplayFormat.FormatString = "{0:n0}";
            this.colmonto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colmonto.FieldName = "monto";
            this.colmonto.GroupFormat.FormatString = "n0";
            this.colmonto.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colmonto.Name = "colmonto";
            this.colmonto.OptionsColumn.AllowEdit = false;
            this.colmonto.OptionsColumn.ReadOnly = true;
            this.colmonto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "monto", "{0:n0}")});
            this.colmonto.Visible = true;
            this.colmonto.VisibleIndex = 9;
            this.colmonto.Width = 116;
            // 
            // colmonto_call_center
            // 
            this.colmonto_call_center.AppearanceCell.Options.UseTextOptions = true;
            this.colmonto_call_center.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colmonto_call_center.AppearanceHeader.Options.UseTextOptions = true;
            this.colmonto_call_center.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colmonto_call_center.Caption = "MONTO ";
            this.colmonto_call_center.DisplayFormat.FormatString = "{0:n0}";
            this.colmonto_call_center.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colmonto_call_center.FieldName = "monto_call_center";
            this.colmonto_call_center.Name = "colmonto_call_center";
            this.colmonto_call_center.OptionsColumn.AllowEdit = false;
            this.colmonto_call_center.OptionsColumn.ReadOnly = true;
            this.colmonto_call_center.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "monto_call_center", "{0:n0}")});
            this.colmonto_call_center.Visible = true;
            this.colmonto_call_center.VisibleIndex = 3;
            this.colmonto_call_center.Width = 66;
            // 
            // colmonto_devoluciones
            // 
            this.colmonto_devoluciones.AppearanceCell.Options.UseTextOptions = true;
            this.colmonto_devoluciones.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colmonto_devoluciones.AppearanceHeader.Options.UseTextOptions = true;
            this.colmonto_devoluciones.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colmonto_devoluciones.Caption = "MONTO ";
            this.colmonto_devoluciones.DisplayFormat.FormatString = "{0:n0}";
            this.colmonto_devoluciones.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colmonto_devoluciones.FieldName = "monto_devoluciones";
            this.colmonto_devoluciones.Name = "colmonto_devoluciones";
            this.colmonto_devoluciones.OptionsColumn.AllowEdit = false;
            this.colmonto_devoluciones.OptionsColumn.ReadOnly = true;
            this.colmonto_devoluciones.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "monto_devoluciones", "{0:n0}")});
            this.colmonto_devoluciones.Visible = true;
            this.colmonto_devoluciones.VisibleIndex = 7;
            this.colmonto_devoluciones.Width = 58;
            // 
            // colmonto_mostrador
            // 
            this.colmonto_mostrador.AppearanceCell.Options.UseTextOptions = true;
            this.colmonto_mostrador.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colmonto_mostrador.AppearanceHeader.Options.UseTextOptions = true;
            this.colmonto_mostrador.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colmonto_mostrador.Caption = "MONTO ";
            this.colmonto_mostrador.DisplayFormat.FormatString = "{0:n0}";
            this.colmonto_mostrador.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colmonto_mostrador.FieldName = "monto_mostrador";
            this.colmonto_mostrador.Name = "colmonto_mostrador";
            this.colmonto_mostrador.OptionsColumn.AllowEdit = false;
            this.colmonto_mostrador.OptionsColumn.ReadOnly = true;
            this.colmonto_mostrador.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "monto_mostrador", "{0:n0}")});
            this.colmonto_mostrador.Visible = true;
            this.colmonto_mostrador.VisibleIndex = 5;
            this.colmonto_mostrador.Width = 63;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.cmbSucursal);
            this.panel6.Controls.Add(this.cmbIdSucursal);
            this.panel6.Controls.Add(this.cmdCargarDatos);
            this.panel6.Controls.Add(this.DateHasta);
            this.panel6.Controls.Add(this.label2);
            this.panel6.Controls.Add(this.dateDesde);
            this.panel6.Controls.Add(this.label4);
            this.panel6.Controls.Add(this.label3);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1006, 56);
            this.panel6.TabIndex = 1;
            // 
            // cmbSucursal
            // 
            this.cmbSucursal.Location = new System.Drawing.Point(144, 11);
            this.cmbSucursal.Name = "cmbSucursal";
            this.cmbSucursal.Properties.Appearance.BorderColor = System.Drawing.Color.SkyBlue;
            this.cmbSucursal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSucursal.Properties.Appearance.Options.UseBorderColor = true;
            this.cmbSucursal.Properties.Appearance.Options.UseFont = true;
            this.cmbSucursal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.cmbSucursal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSucursal.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbSucursal.Size = new System.Drawing.Size(203, 32);
            this.cmbSucursal.TabIndex = 7;
            this.cmbSucursal.SelectedIndexChanged += new System.EventHandler(this.cmbSucursal_SelectedIndexChanged);
            // 
            // cmbIdSucursal
            // 
            this.cmbIdSucursal.Location = new System.Drawing.Point(157, 14);
            this.cmbIdSucursal.Name = "cmbIdSucursal";
            this.cmbIdSucursal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbIdSucursal.Size = new System.Drawing.Size(100, 20);
            this.cmbIdSucursal.TabIndex = 8;
            // 
            // cmdCargarDatos
            // 
            this.cmdCargarDatos.Appearance.BackColor = System.Drawing.Color.LightBlue;
            this.cmdCargarDatos.Appearance.BorderColor = System.Drawing.Color.SkyBlue;
            this.cmdCargarDatos.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCargarDatos.Appearance.ForeColor = System.Drawing.Color.White;
            this.cmdCargarDatos.Appearance.Options.UseBackColor = true;
            this.cmdCargarDatos.Appearance.Options.UseBorderColor = true;
            this.cmdCargarDatos.Appearance.Options.UseFont = true;
            this.cmdCargarDatos.Appearance.Options.UseForeColor = true;
            this.cmdCargarDatos.Appearance.Options.UseTextOptions = true;
            this.cmdCargarDatos.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.cmdCargarDatos.AppearancePressed.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.cmdCargarDatos.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.cmdCargarDatos.AppearancePressed.Options.UseBackColor = true;
            this.cmdCargarDatos.AppearancePressed.Options.UseForeColor = true;
            this.cmdCargarDatos.Location = new System.Drawing.Point(833, 10);
            this.cmdCargarDatos.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.cmdCargarDatos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdCargarDatos.Name = "cmdCargarDatos";
            this.cmdCargarDatos.Size = new System.Drawing.Size(132, 36);
            this.cmdCargarDatos.TabIndex = 4;
            this.cmdCargarDatos.Text = "CONSULTAR";
            this.cmdCargarDatos.Click += new System.EventHandler(this.cmdCargarDatos_Click);
            // 
            // DateHasta
            // 
            this.DateHasta.EditValue = null;
            this.DateHasta.Location = new System.Drawing.Point(689, 11);
            this.DateHasta.Name = "DateHasta";
            this.DateHasta.Properties.Appearance.BorderColor = System.Drawing.Color.SkyBlue;
            this.DateHasta.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateHasta.Properties.Appearance.Options.UseBorderColor = true;
            this.DateHasta.Properties.Appearance.Options.UseFont = true;
            this.DateHasta.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.DateHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateHasta.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.DateHasta.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.DateHasta.Size = new System.Drawing.Size(129, 36);
            this.DateHasta.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(19, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(132, 30);
            this.label2.TabIndex = 0;
            this.label2.Text = "SUCURSAL: ";
            // 
            // dateDesde
            // 
            this.dateDesde.EditValue = null;
            this.dateDesde.Location = new System.Drawing.Point(442, 14);
            this.dateDesde.Name = "dateDesde";
            this.dateDesde.Properties.Appearance.BorderColor = System.Drawing.Color.SkyBlue;
            this.dateDesde.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateDesde.Properties.Appearance.Options.UseBorderColor = true;
            this.dateDesde.Properties.Appearance.Options.UseFont = true;
            this.dateDesde.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dateDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateDesde.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.dateDesde.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dateDesde.Size = new System.Drawing.Size(129, 36);
            this.dateDesde.TabIndex = 2;
            this.dateDesde.TextChanged += new System.EventHandler(this.dateDesde_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(595, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 30);
            this.label4.TabIndex = 6;
            this.label4.Text = "HASTA:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(353, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 30);
            this.label3.TabIndex = 5;
            this.label3.Text = "DESDE:";
            // 
            // dtSucursalesBindingSource1
            // 
            this.dtSucursalesBindingSource1.DataMember = "dtSucursales";
            this.dtSucursalesBindingSource1.DataSource = this.dsReporteTareasClientesxsdBindingSource2;
            // 
            // dsReporteTareasClientesxsdBindingSource2
            // 
            this.dsReporteTareasClientesxsdBindingSource2.DataSource = this.dsReporteTareasClientesxsd;
            this.dsReporteTareasClientesxsdBindingSource2.Position = 0;
            // 
            // dtSucursalesBindingSource2
            // 
            this.dtSucursalesBindingSource2.DataMember = "dtSucursales";
            this.dtSucursalesBindingSource2.DataSource = this.dsReporteTareasClientesxsdBindingSource3;
            // 
            // dsReporteTareasClientesxsdBindingSource3
            // 
            this.dsReporteTareasClientesxsdBindingSource3.DataSource = this.dsReporteTareasClientesxsd;
            this.dsReporteTareasClientesxsdBindingSource3.Position = 0;
            // 
            // dtSucursalesBindingSource
            // 
            this.dtSucursalesBindingSource.DataMember = "dtSucursales";
            this.dtSucursalesBindingSource.DataSource = this.dsReporteTareasClientesxsdBindingSource1;
            // 
            // dsReporteTareasClientesxsdBindingSource1
            // 
            this.dsReporteTareasClientesxsdBindingSource1.DataSource = this.dsReporteTareasClientesxsd;
            this.dsReporteTareasClientesxsdBindingSource1.Position = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmdExportar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 518);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1006, 51);
            this.panel1.TabIndex = 8;
            // 
            // cmdExportar
            // 
            this.cmdExportar.BackColor = System.Drawing.Color.Transparent;
            this.cmdExportar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdExportar.FlatAppearance.BorderColor = System.Drawing.Color.DarkGreen;
            this.cmdExportar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdExportar.ForeColor = System.Drawing.Color.DarkGreen;
            this.cmdExportar.Image = Administracion_de_Ruteros.Properties.Resources.export_excel;
            this.cmdExportar.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cmdExportar.Location = new System.Drawing.Point(13, 8);
            this.cmdExportar.Name = "cmdExportar";
            this.cmdExportar.Size = new System.Drawing.Size(154, 38);
            this.cmdExportar.TabIndex = 0;
            this.cmdExportar.Text = "EXPORTAR";
            this.cmdExportar.UseVisualStyleBackColor = false;
            this.cmdExportar.Click += new System.EventHandler(this.cmd_Exportar_Excel_Click);
            // 
            // colsucursal
            // 
            this.colsucursal.Caption = "SUCURSAL";
            this.colsucursal.FieldName = "sucursal";
            this.colsucursal.Name = "colsucursal";
            this.colsucursal.OptionsColumn.AllowEdit = false;
            this.colsucursal.OptionsColumn.ReadOnly = true;
            this.colsucursal.Visible = true;
            this.colsucursal.VisibleIndex = 0;
            this.colsucursal.Width = 36;
            // 
            // ctlDetalleTareasClientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.grdTareasClientes);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel6);
            this.Name = "ctlDetalleTareasClientes";
            this.Size = new System.Drawing.Size(1006, 569);
            ((System.ComponentModel.ISupportInitialize)(this.grdTareasClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsReporteTareasClientesxsdBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsReporteTareasClientesxsd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSucursal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIdSucursal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSucursalesBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsReporteTareasClientesxsdBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSucursalesBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsReporteTareasClientesxsdBindingSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSucursalesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsReporteTareasClientesxsdBindingSource1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl grdTareasClientes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource dsReporteTareasClientesxsdBindingSource;
        private Administracion_de_Ruteros.V2.Reporte.DataSet.dsReporteTareasClientesxsd dsReporteTareasClientesxsd;
        private DevExpress.XtraGrid.Columns.GridColumn colcliente;
        private DevExpress.XtraGrid.Columns.GridColumn colcall_center;
        private DevExpress.XtraGrid.Columns.GridColumn coldevoluciones;
        private DevExpress.XtraGrid.Columns.GridColumn colmostrador;
        private DevExpress.XtraGrid.Columns.GridColumn coltotal;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton cmdCargarDatos;
        private DevExpress.XtraEditors.DateEdit DateHasta;
        private DevExpress.XtraEditors.DateEdit dateDesde;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.BindingSource dtSucursalesBindingSource;
        private System.Windows.Forms.BindingSource dsReporteTareasClientesxsdBindingSource1;
        private System.Windows.Forms.BindingSource dtSucursalesBindingSource1;
        private System.Windows.Forms.BindingSource dsReporteTareasClientesxsdBindingSource2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button cmdExportar;
        private System.Windows.Forms.BindingSource dtSucursalesBindingSource2;
        private System.Windows.Forms.BindingSource dsReporteTareasClientesxsdBindingSource3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSucursal;
        private DevExpress.XtraEditors.ComboBoxEdit cmbIdSucursal;
        private DevExpress.XtraGrid.Columns.GridColumn colmonto;
        private DevExpress.XtraGrid.Columns.GridColumn colmonto_call_center;
        private DevExpress.XtraGrid.Columns.GridColumn colmonto_devoluciones;
        private DevExpress.XtraGrid.Columns.GridColumn colmonto_mostrador;
        private DevExpress.XtraGrid.Columns.GridColumn colsucursal;
    }
}
