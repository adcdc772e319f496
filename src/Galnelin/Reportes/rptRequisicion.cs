/*
 * Builds the printed requisition for one branch and number. The constructor lays out the report,
 * stores the connection and then loads the rows. Every row returned by the database function
 * becomes one detail line. Header boxes and detail boxes are bound by DataField to the columns
 * numero, fecha, sucursal, solicitante, producto, descripcion and cantidad.
 */
using System;
using System.Data;

using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    /// <summary>
    /// La requisición impresa: número, fecha, sucursal y solicitante, y una línea por artículo.
    /// </summary>
    public class rptRequisicion : GrapeCity.ActiveReports.SectionReport
    {
        PgSqlConnection psConnection;

        public rptRequisicion(PgSqlConnection pConnection, string pSucursal, int pNumeroRequisicion)
        {
            InitializeComponent();
            // Must be set before CargarRequisicion, which runs its command on this connection.
            psConnection = pConnection;
            CargarRequisicion(pSucursal, pNumeroRequisicion);
        }

        /// <summary>
        /// Lee la requisición con sus líneas; el encabezado viene repetido en cada línea.
        /// </summary>
        private void CargarRequisicion(string pSucursal, int pNumero)
        {
            // Both values are passed as typed parameters rather than concatenated into the SQL
            // text.
            PgSqlCommand pComm = new PgSqlCommand("select * from administracion_ruteros.ft_carga_requisicion(:p_sucursal, :p_numero);", psConnection);
            pComm.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = pSucursal;
            pComm.Parameters.Add("p_numero", PgSqlType.Int).Value = pNumero;
            DataTable dtRequisicion = new DataTable();
            // If no requisition matches, the table stays empty and the report prints with no
            // detail lines.
            new PgSqlDataAdapter(pComm).Fill(dtRequisicion);
            this.DataSource = dtRequisicion;
        }

        #region ActiveReports Designer generated code

        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTitulo;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblNumero;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNumero;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblFecha;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFecha;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblSucursal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSucursal;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblSolicitante;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSolicitante;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblProducto;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDescripcion;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblCantidad;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProducto;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDescripcion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCantidad;

        /// <summary>
        /// The column widths 1.5 + 4.5 + 1.5 add up to 7.5 inches, matching the title width, the
        /// rule and PrintWidth. That equals Letter's 8.5 inches minus two 0.5-inch margins.
        /// Quantities print as "#,##0.00", so 1234.5 shows as 1,234.50, and dates use a 12-hour
        /// clock.
        /// </summary>
        public void InitializeComponent()
        {
            this.pageHeader1 = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.pageFooter1 = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.lblTitulo = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblNumero = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtNumero = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblFecha = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtFecha = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblSucursal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtSucursal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblSolicitante = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtSolicitante = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblProducto = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblDescripcion = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblCantidad = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtProducto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDescripcion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCantidad = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader1
            // 
            this.pageHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblTitulo,
            this.lblNumero,
            this.txtNumero,
            this.lblFecha,
            this.txtFecha,
            this.lblSucursal,
            this.txtSucursal,
            this.lblSolicitante,
            this.txtSolicitante,
            this.lblProducto,
            this.lblDescripcion,
            this.lblCantidad,
            this.line1});
            this.pageHeader1.Height = 1.6F;
            this.pageHeader1.Name = "pageHeader1";
            // 
            // lblTitulo
            // 
            this.lblTitulo.Height = 0.35F;
            this.lblTitulo.Left = 0F;
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Style = "font-size: 16pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.lblTitulo.Text = "REQUISICIÓN";
            this.lblTitulo.Top = 0.1F;
            this.lblTitulo.Width = 7.5F;
            // 
            // lblNumero
            // 
            this.lblNumero.Height = 0.25F;
            this.lblNumero.Left = 0F;
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Style = "font-weight: bold";
            this.lblNumero.Text = "No.";
            this.lblNumero.Top = 0.55F;
            this.lblNumero.Width = 0.5F;
            // 
            // txtNumero
            // 
            this.txtNumero.DataField = "numero";
            this.txtNumero.Height = 0.25F;
            this.txtNumero.Left = 0.5F;
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Top = 0.55F;
            this.txtNumero.Width = 1.5F;
            // 
            // lblFecha
            // 
            this.lblFecha.Height = 0.25F;
            this.lblFecha.Left = 2.3F;
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Style = "font-weight: bold";
            this.lblFecha.Text = "Fecha:";
            this.lblFecha.Top = 0.55F;
            this.lblFecha.Width = 0.6F;
            // 
            // txtFecha
            // 
            this.txtFecha.DataField = "fecha";
            this.txtFecha.Height = 0.25F;
            this.txtFecha.Left = 2.9F;
            this.txtFecha.Name = "txtFecha";
            this.txtFecha.OutputFormat = "dd/MM/yyyy hh:mm tt";
            this.txtFecha.Top = 0.55F;
            this.txtFecha.Width = 2.2F;
            // 
            // lblSucursal
            // 
            this.lblSucursal.Height = 0.25F;
            this.lblSucursal.Left = 5.3F;
            this.lblSucursal.Name = "lblSucursal";
            this.lblSucursal.Style = "font-weight: bold";
            this.lblSucursal.Text = "Sucursal:";
            this.lblSucursal.Top = 0.55F;
            this.lblSucursal.Width = 0.8F;
            // 
            // txtSucursal
            // 
            this.txtSucursal.DataField = "sucursal";
            this.txtSucursal.Height = 0.25F;
            this.txtSucursal.Left = 6.1F;
            this.txtSucursal.Name = "txtSucursal";
            this.txtSucursal.Top = 0.55F;
            this.txtSucursal.Width = 1.4F;
            // 
            // lblSolicitante
            // 
            this.lblSolicitante.Height = 0.25F;
            this.lblSolicitante.Left = 0F;
            this.lblSolicitante.Name = "lblSolicitante";
            this.lblSolicitante.Style = "font-weight: bold";
            this.lblSolicitante.Text = "Solicitante:";
            this.lblSolicitante.Top = 0.85F;
            this.lblSolicitante.Width = 1F;
            // 
            // txtSolicitante
            // 
            this.txtSolicitante.DataField = "solicitante";
            this.txtSolicitante.Height = 0.25F;
            this.txtSolicitante.Left = 1F;
            this.txtSolicitante.Name = "txtSolicitante";
            this.txtSolicitante.Top = 0.85F;
            this.txtSolicitante.Width = 4F;
            // 
            // lblProducto
            // 
            this.lblProducto.Height = 0.25F;
            this.lblProducto.Left = 0F;
            this.lblProducto.Name = "lblProducto";
            this.lblProducto.Style = "font-weight: bold";
            this.lblProducto.Text = "Producto";
            this.lblProducto.Top = 1.25F;
            this.lblProducto.Width = 1.5F;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.Height = 0.25F;
            this.lblDescripcion.Left = 1.5F;
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Style = "font-weight: bold";
            this.lblDescripcion.Text = "Descripción";
            this.lblDescripcion.Top = 1.25F;
            this.lblDescripcion.Width = 4.5F;
            // 
            // lblCantidad
            // 
            this.lblCantidad.Height = 0.25F;
            this.lblCantidad.Left = 6F;
            this.lblCantidad.Name = "lblCantidad";
            this.lblCantidad.Style = "font-weight: bold; text-align: right";
            this.lblCantidad.Text = "Cantidad";
            this.lblCantidad.Top = 1.25F;
            this.lblCantidad.Width = 1.5F;
            // 
            // line1
            // 
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.X1 = 0F;
            this.line1.X2 = 7.5F;
            this.line1.Y1 = 1.55F;
            this.line1.Y2 = 1.55F;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtProducto,
            this.txtDescripcion,
            this.txtCantidad});
            this.Detail.Height = 0.25F;
            this.Detail.Name = "Detail";
            // 
            // txtProducto
            // 
            this.txtProducto.DataField = "producto";
            this.txtProducto.Height = 0.25F;
            this.txtProducto.Left = 0F;
            this.txtProducto.Name = "txtProducto";
            this.txtProducto.Top = 0F;
            this.txtProducto.Width = 1.5F;
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.DataField = "descripcion";
            this.txtDescripcion.Height = 0.25F;
            this.txtDescripcion.Left = 1.5F;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Top = 0F;
            this.txtDescripcion.Width = 4.5F;
            // 
            // txtCantidad
            // 
            this.txtCantidad.DataField = "cantidad";
            this.txtCantidad.Height = 0.25F;
            this.txtCantidad.Left = 6F;
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.OutputFormat = "#,##0.00";
            this.txtCantidad.Style = "text-align: right";
            this.txtCantidad.Top = 0F;
            this.txtCantidad.Width = 1.5F;
            // 
            // pageFooter1
            // 
            this.pageFooter1.Height = 0F;
            this.pageFooter1.Name = "pageFooter1";
            // 
            // rptRequisicion
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.5F;
            this.PageSettings.Margins.Left = 0.5F;
            this.PageSettings.Margins.Right = 0.5F;
            this.PageSettings.Margins.Top = 0.5F;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.5F;
            this.Sections.Add(this.pageHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.pageFooter1);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
