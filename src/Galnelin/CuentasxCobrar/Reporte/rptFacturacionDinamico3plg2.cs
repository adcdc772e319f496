/*
 * Builds the invoice ticket for the till's thermal printer as an ActiveReports section report
 * bound to one DataTable. The constructor lays out the sections, overwrites the ORIGINAL/COPIA
 * label and runs ft_carga_factura for the branch and invoice number. The header and footer print
 * once, using the numero, fecha, cliente and total columns. The detail band prints one cantidad,
 * descripcion and importe line per row.
 */
using System;
using System.Data;

using Devart.Data.PostgreSql;
using Galnelin.Core.Utilidades.Caja;

namespace Galnelin.CuentasxCobrar.Reporte
{
    /// <summary>
    /// El ticket de la factura para la impresora térmica de caja: número, fecha, cliente, líneas y total,
    /// marcado ORIGINAL o COPIA.
    /// </summary>
    public class rptFacturacionDinamico3plg2 : GrapeCity.ActiveReports.SectionReport
    {
        PgSqlConnection psConnection;

        public rptFacturacionDinamico3plg2(string pSucursal, PgSqlConnection pConnection, string pNumeroFactura, Original_Copia_Documento_Caja pCopia)
        {
            InitializeComponent();
            psConnection = pConnection;
            // Must follow InitializeComponent, which sets this label's default text to ORIGINAL.
            lblCopia.Text = pCopia == Original_Copia_Documento_Caja.Original ? "ORIGINAL" : "COPIA";
            CargarFactura(pSucursal, pNumeroFactura);
        }

        /// <summary>
        /// Lee las líneas de la factura; el encabezado y el total vienen repetidos en cada línea.
        /// </summary>
        private void CargarFactura(string pSucursal, string pNumero)
        {
            PgSqlCommand pComm = new PgSqlCommand("select * from administracion_ruteros.ft_carga_factura(:p_sucursal, :p_numero);", psConnection);
            pComm.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = pSucursal;
            pComm.Parameters.Add("p_numero", PgSqlType.VarChar).Value = pNumero;
            DataTable dtFactura = new DataTable();
            new PgSqlDataAdapter(pComm).Fill(dtFactura);
            // The query runs in the constructor and nothing here catches its errors, so a failed
            // call throws from the constructor rather than when the report runs.
            this.DataSource = dtFactura;
        }

        #region ActiveReports Designer generated code

        /// <summary>
        /// The three bands print in the order they are added to Sections at the end of
        /// InitializeComponent.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblEmpresa;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTitulo;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblCopia;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblNumero;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNumero;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblFecha;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFecha;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblCliente;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCliente;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblCant;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDescripcion;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblImporte;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCantidad;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDescripcion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtImporte;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;

        /// <summary>
        /// Sizes are in inches: the 3.15 paper width minus the two 0.1 margins gives the 2.95 print
        /// width, which the three columns fill exactly with 0.45 + 1.4 + 1.1.
        /// </summary>
        public void InitializeComponent()
        {
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.lblEmpresa = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTitulo = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblCopia = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblNumero = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtNumero = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblFecha = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtFecha = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblCliente = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtCliente = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblCant = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblDescripcion = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblImporte = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtCantidad = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDescripcion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtImporte = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblEmpresa,
            this.lblTitulo,
            this.lblCopia,
            this.lblNumero,
            this.txtNumero,
            this.lblFecha,
            this.txtFecha,
            this.lblCliente,
            this.txtCliente,
            this.lblCant,
            this.lblDescripcion,
            this.lblImporte,
            this.line1});
            this.reportHeader1.Height = 1.75F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.Height = 0.3F;
            this.lblEmpresa.Left = 0F;
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.Style = "font-size: 12pt; font-weight: bold; text-align: center";
            this.lblEmpresa.Text = "GALNELIN";
            this.lblEmpresa.Top = 0F;
            this.lblEmpresa.Width = 2.95F;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Height = 0.25F;
            this.lblTitulo.Left = 0F;
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Style = "font-size: 10pt; font-weight: bold; text-align: center";
            this.lblTitulo.Text = "FACTURA";
            this.lblTitulo.Top = 0.3F;
            this.lblTitulo.Width = 2.95F;
            // 
            // lblCopia
            // 
            this.lblCopia.Height = 0.2F;
            this.lblCopia.Left = 0F;
            this.lblCopia.Name = "lblCopia";
            this.lblCopia.Style = "font-size: 8pt; font-weight: bold; text-align: center";
            this.lblCopia.Text = "ORIGINAL";
            this.lblCopia.Top = 0.55F;
            this.lblCopia.Width = 2.95F;
            // 
            // lblNumero
            // 
            this.lblNumero.Height = 0.2F;
            this.lblNumero.Left = 0F;
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Style = "font-size: 8pt; font-weight: bold";
            this.lblNumero.Text = "No.:";
            this.lblNumero.Top = 0.8F;
            this.lblNumero.Width = 0.6F;
            // 
            // txtNumero
            // 
            this.txtNumero.DataField = "numero";
            this.txtNumero.Height = 0.2F;
            this.txtNumero.Left = 0.6F;
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Style = "font-size: 8pt";
            this.txtNumero.Top = 0.8F;
            this.txtNumero.Width = 2.35F;
            // 
            // lblFecha
            // 
            this.lblFecha.Height = 0.2F;
            this.lblFecha.Left = 0F;
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Style = "font-size: 8pt; font-weight: bold";
            this.lblFecha.Text = "Fecha:";
            this.lblFecha.Top = 1F;
            this.lblFecha.Width = 0.6F;
            // 
            // txtFecha
            // 
            this.txtFecha.DataField = "fecha";
            this.txtFecha.Height = 0.2F;
            this.txtFecha.Left = 0.6F;
            this.txtFecha.Name = "txtFecha";
            this.txtFecha.OutputFormat = "dd/MM/yyyy hh:mm tt";
            this.txtFecha.Style = "font-size: 8pt";
            this.txtFecha.Top = 1F;
            this.txtFecha.Width = 2.35F;
            // 
            // lblCliente
            // 
            this.lblCliente.Height = 0.2F;
            this.lblCliente.Left = 0F;
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Style = "font-size: 8pt; font-weight: bold";
            this.lblCliente.Text = "Cliente:";
            this.lblCliente.Top = 1.2F;
            this.lblCliente.Width = 0.6F;
            // 
            // txtCliente
            // 
            this.txtCliente.DataField = "cliente";
            this.txtCliente.Height = 0.2F;
            this.txtCliente.Left = 0.6F;
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Style = "font-size: 8pt";
            this.txtCliente.Top = 1.2F;
            this.txtCliente.Width = 2.35F;
            // 
            // lblCant
            // 
            this.lblCant.Height = 0.2F;
            this.lblCant.Left = 0F;
            this.lblCant.Name = "lblCant";
            this.lblCant.Style = "font-size: 8pt; font-weight: bold";
            this.lblCant.Text = "Cant.";
            this.lblCant.Top = 1.45F;
            this.lblCant.Width = 0.45F;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.Height = 0.2F;
            this.lblDescripcion.Left = 0.45F;
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Style = "font-size: 8pt; font-weight: bold";
            this.lblDescripcion.Text = "Descripción";
            this.lblDescripcion.Top = 1.45F;
            this.lblDescripcion.Width = 1.4F;
            // 
            // lblImporte
            // 
            this.lblImporte.Height = 0.2F;
            this.lblImporte.Left = 1.85F;
            this.lblImporte.Name = "lblImporte";
            this.lblImporte.Style = "font-size: 8pt; font-weight: bold; text-align: right";
            this.lblImporte.Text = "Importe";
            this.lblImporte.Top = 1.45F;
            this.lblImporte.Width = 1.1F;
            // 
            // line1
            // 
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.X1 = 0F;
            this.line1.X2 = 2.95F;
            this.line1.Y1 = 1.7F;
            this.line1.Y2 = 1.7F;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtCantidad,
            this.txtDescripcion,
            this.txtImporte});
            this.Detail.Height = 0.2F;
            this.Detail.Name = "Detail";
            // 
            // txtCantidad
            // 
            this.txtCantidad.DataField = "cantidad";
            this.txtCantidad.Height = 0.2F;
            this.txtCantidad.Left = 0F;
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.OutputFormat = "#,##0.##";
            this.txtCantidad.Style = "font-size: 8pt";
            this.txtCantidad.Top = 0F;
            this.txtCantidad.Width = 0.45F;
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.DataField = "descripcion";
            this.txtDescripcion.Height = 0.2F;
            this.txtDescripcion.Left = 0.45F;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Style = "font-size: 8pt";
            this.txtDescripcion.Top = 0F;
            this.txtDescripcion.Width = 1.4F;
            // 
            // txtImporte
            // 
            this.txtImporte.DataField = "importe";
            this.txtImporte.Height = 0.2F;
            this.txtImporte.Left = 1.85F;
            this.txtImporte.Name = "txtImporte";
            this.txtImporte.OutputFormat = "#,##0.00";
            this.txtImporte.Style = "font-size: 8pt; text-align: right";
            this.txtImporte.Top = 0F;
            this.txtImporte.Width = 1.1F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblTotal,
            this.txtTotal,
            this.line2});
            this.reportFooter1.Height = 0.4F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // line2
            // 
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.X1 = 0F;
            this.line2.X2 = 2.95F;
            this.line2.Y1 = 0.05F;
            this.line2.Y2 = 0.05F;
            // 
            // lblTotal
            // 
            this.lblTotal.Height = 0.2F;
            this.lblTotal.Left = 0.9F;
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Style = "font-size: 8pt; font-weight: bold";
            this.lblTotal.Text = "TOTAL:";
            this.lblTotal.Top = 0.1F;
            this.lblTotal.Width = 0.95F;
            // 
            // txtTotal
            // 
            this.txtTotal.DataField = "total";
            this.txtTotal.Height = 0.2F;
            this.txtTotal.Left = 1.85F;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.OutputFormat = "#,##0.00";
            this.txtTotal.Style = "font-size: 8pt; font-weight: bold; text-align: right";
            this.txtTotal.Top = 0.1F;
            this.txtTotal.Width = 1.1F;
            // 
            // rptFacturacionDinamico3plg2
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.1F;
            this.PageSettings.Margins.Left = 0.1F;
            this.PageSettings.Margins.Right = 0.1F;
            this.PageSettings.Margins.Top = 0.1F;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 3.15F;
            this.PrintWidth = 2.95F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.reportFooter1);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
