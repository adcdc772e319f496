namespace Administracion_de_Ruteros.Reporte
{
    partial class rpt_tareas_asignadasA_Rutero
    {
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTitulo;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblRutero;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblFechaHora;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOrden;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDescripcion;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTotal;

        #region ActiveReports Designer generated code

        private void InitializeComponent()
        {
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.lblTitulo = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblRutero = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblFechaHora = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtOrden = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDescripcion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblTitulo,
            this.lblRutero,
            this.lblFechaHora,
            this.line1});
            this.reportHeader1.Height = 0.9F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // lblTitulo
            // 
            this.lblTitulo.Height = 0.25F;
            this.lblTitulo.Left = 0F;
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Style = "font-size: 11pt; font-weight: bold; text-align: center";
            this.lblTitulo.Text = "TAREAS ASIGNADAS";
            this.lblTitulo.Top = 0F;
            this.lblTitulo.Width = 2.9F;
            // 
            // lblRutero
            // 
            this.lblRutero.Height = 0.25F;
            this.lblRutero.Left = 0F;
            this.lblRutero.Name = "lblRutero";
            this.lblRutero.Style = "font-size: 10pt; font-weight: bold; text-align: center";
            this.lblRutero.Top = 0.28F;
            this.lblRutero.Width = 2.9F;
            // 
            // lblFechaHora
            // 
            this.lblFechaHora.Height = 0.2F;
            this.lblFechaHora.Left = 0F;
            this.lblFechaHora.Name = "lblFechaHora";
            this.lblFechaHora.Style = "font-size: 8pt; text-align: center";
            this.lblFechaHora.Top = 0.56F;
            this.lblFechaHora.Width = 2.9F;
            // 
            // line1
            // 
            this.line1.Name = "line1";
            this.line1.X1 = 0F;
            this.line1.X2 = 2.9F;
            this.line1.Y1 = 0.85F;
            this.line1.Y2 = 0.85F;
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtOrden,
            this.txtDescripcion});
            this.detail.Height = 0.25F;
            this.detail.Name = "detail";
            // 
            // txtOrden
            // 
            this.txtOrden.DataField = "orden";
            this.txtOrden.Height = 0.22F;
            this.txtOrden.Left = 0F;
            this.txtOrden.Name = "txtOrden";
            this.txtOrden.Style = "font-size: 8pt; font-weight: bold";
            this.txtOrden.Top = 0F;
            this.txtOrden.Width = 0.3F;
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.DataField = "descripcion";
            this.txtDescripcion.Height = 0.22F;
            this.txtDescripcion.Left = 0.3F;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Style = "font-size: 8pt";
            this.txtDescripcion.Top = 0F;
            this.txtDescripcion.Width = 2.6F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblTotal});
            this.reportFooter1.Height = 0.3F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // lblTotal
            // 
            this.lblTotal.Height = 0.22F;
            this.lblTotal.Left = 0F;
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Style = "font-size: 8pt; font-weight: bold; text-align: right";
            this.lblTotal.Top = 0.05F;
            this.lblTotal.Width = 2.9F;
            // 
            // rpt_tareas_asignadasA_Rutero
            // 
            this.PageSettings.Margins.Bottom = 0.1F;
            this.PageSettings.Margins.Left = 0.1F;
            this.PageSettings.Margins.Right = 0.1F;
            this.PageSettings.Margins.Top = 0.1F;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 3.1F;
            this.PrintWidth = 2.9F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.reportFooter1);
        }

        #endregion
    }
}
