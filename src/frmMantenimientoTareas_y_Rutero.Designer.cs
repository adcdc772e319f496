namespace Administracion_de_Ruteros
{
    partial class frmMantenimientoTareas_y_Rutero
    {
        /// <summary>
        /// Variable del diseñador necesaria.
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

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tareas", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tarea_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("habilitada");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_cola");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion1 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(592);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion2 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(592);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ruteros", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rutero_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_posteo");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("activo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoempleado");
            this.cbxTipoCola = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabTareas = new System.Windows.Forms.TabPage();
            this.grTareas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsAdministracionRuteros1 = new Administracion_de_Ruteros.dsAdministracionRuteros();
            this.tabRuteros = new System.Windows.Forms.TabPage();
            this.grRuteros = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cmdAgregar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoCola)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabTareas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grTareas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAdministracionRuteros1)).BeginInit();
            this.tabRuteros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grRuteros)).BeginInit();
            this.SuspendLayout();
            // 
            // cbxTipoCola
            // 
            this.cbxTipoCola.CheckedListSettings.CheckStateMember = "";
            this.cbxTipoCola.Location = new System.Drawing.Point(7, 187);
            this.cbxTipoCola.Name = "cbxTipoCola";
            this.cbxTipoCola.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cbxTipoCola.Size = new System.Drawing.Size(100, 22);
            this.cbxTipoCola.TabIndex = 1;
            this.cbxTipoCola.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabTareas);
            this.tabControl1.Controls.Add(this.tabRuteros);
            this.tabControl1.Location = new System.Drawing.Point(1, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(602, 405);
            this.tabControl1.TabIndex = 0;
            // 
            // tabTareas
            // 
            this.tabTareas.Controls.Add(this.cbxTipoCola);
            this.tabTareas.Controls.Add(this.grTareas);
            this.tabTareas.Location = new System.Drawing.Point(4, 22);
            this.tabTareas.Name = "tabTareas";
            this.tabTareas.Padding = new System.Windows.Forms.Padding(3);
            this.tabTareas.Size = new System.Drawing.Size(594, 379);
            this.tabTareas.TabIndex = 0;
            this.tabTareas.Text = "Tareas";
            this.tabTareas.UseVisualStyleBackColor = true;
            // 
            // grTareas
            // 
            this.grTareas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grTareas.DataMember = "tareas";
            this.grTareas.DataSource = this.dsAdministracionRuteros1;
            this.grTareas.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 150;
            ultraGridColumn2.Header.Caption = "Descripción";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 381;
            ultraGridColumn3.Header.Caption = "Habilitada";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 62;
            ultraGridColumn4.EditorComponent = this.cbxTipoCola;
            ultraGridColumn4.Header.Caption = "Tipo de Tarea";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 130;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            this.grTareas.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grTareas.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
            this.grTareas.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
            this.grTareas.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.grTareas.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grTareas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grTareas.Location = new System.Drawing.Point(0, 0);
            this.grTareas.Name = "grTareas";
            this.grTareas.Size = new System.Drawing.Size(594, 379);
            this.grTareas.TabIndex = 0;
            this.grTareas.Text = "Detalle de Tareas";
            this.grTareas.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grTareas_AfterCellUpdate);
            // 
            // dsAdministracionRuteros1
            // 
            this.dsAdministracionRuteros1.DataSetName = "dsAdministracionRuteros";
            this.dsAdministracionRuteros1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tabRuteros
            // 
            this.tabRuteros.Controls.Add(this.grRuteros);
            this.tabRuteros.Location = new System.Drawing.Point(4, 22);
            this.tabRuteros.Name = "tabRuteros";
            this.tabRuteros.Padding = new System.Windows.Forms.Padding(3);
            this.tabRuteros.Size = new System.Drawing.Size(594, 379);
            this.tabRuteros.TabIndex = 1;
            this.tabRuteros.Text = "Ruteros";
            this.tabRuteros.UseVisualStyleBackColor = true;
            // 
            // grRuteros
            // 
            this.grRuteros.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grRuteros.DataMember = "ruteros";
            this.grRuteros.DataSource = this.dsAdministracionRuteros1;
            this.grRuteros.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Width = 56;
            ultraGridColumn6.Header.Caption = "Nombre";
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn6.Width = 208;
            ultraGridColumn7.Header.Caption = "Sucursal";
            ultraGridColumn7.Header.VisiblePosition = 2;
            ultraGridColumn7.Width = 87;
            appearance1.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance1;
            ultraGridColumn8.Header.Caption = "Fecha";
            ultraGridColumn8.Header.VisiblePosition = 3;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.Width = 73;
            ultraGridColumn9.Header.Caption = "Activo";
            ultraGridColumn9.Header.VisiblePosition = 6;
            ultraGridColumn9.Width = 37;
            ultraGridColumn10.Header.Caption = "Telefono";
            ultraGridColumn10.Header.VisiblePosition = 4;
            ultraGridColumn10.Width = 127;
            ultraGridColumn11.Header.Caption = "Codigo Empleado";
            ultraGridColumn11.Header.VisiblePosition = 5;
            ultraGridColumn11.Width = 97;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
            this.grRuteros.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grRuteros.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.grRuteros.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grRuteros.Location = new System.Drawing.Point(0, 0);
            this.grRuteros.Name = "grRuteros";
            this.grRuteros.Size = new System.Drawing.Size(594, 379);
            this.grRuteros.TabIndex = 0;
            this.grRuteros.Text = "Detalle de Ruteros";
            this.grRuteros.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grRuteros_AfterCellUpdate);
            // 
            // cmdAgregar
            // 
            this.cmdAgregar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAgregar.Image = global::Administracion_de_Ruteros.Properties.Resources.math_add_icon16;
            this.cmdAgregar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdAgregar.Location = new System.Drawing.Point(487, 3);
            this.cmdAgregar.Name = "cmdAgregar";
            this.cmdAgregar.Size = new System.Drawing.Size(112, 25);
            this.cmdAgregar.TabIndex = 1;
            this.cmdAgregar.Text = "Agregar";
            this.cmdAgregar.UseVisualStyleBackColor = true;
            this.cmdAgregar.Click += new System.EventHandler(this.cmdAgregar_Click);
            // 
            // frmMantenimientoTareas_y_Rutero
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(602, 417);
            this.Controls.Add(this.cmdAgregar);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmMantenimientoTareas_y_Rutero";
            this.Text = "Mantenimiento de Tareas y Ruteros";
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoCola)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabTareas.ResumeLayout(false);
            this.tabTareas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grTareas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAdministracionRuteros1)).EndInit();
            this.tabRuteros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grRuteros)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabTareas;
        private System.Windows.Forms.TabPage tabRuteros;
        private Infragistics.Win.UltraWinGrid.UltraGrid grTareas;
        private Infragistics.Win.UltraWinGrid.UltraGrid grRuteros;
        private dsAdministracionRuteros dsAdministracionRuteros1;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbxTipoCola;
        private System.Windows.Forms.Button cmdAgregar;
    }
}
