/*
 * Builds an A4 section report with zero margins and a bold title label plus a stretched picture in
 * the report header. The picture is filled from an image file path given at construction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;


using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Administracion_de_Ruteros.MapaTalleres
{
    public class rptMapaT : GrapeCity.ActiveReports.SectionReport
    {

         Devart.Data.PostgreSql.PgSqlConnection psConnection;

        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Picture image_mapa;

        public rptMapaT(Devart.Data.PostgreSql.PgSqlConnection pscConnection,string ruta_foto)
        {
            InitializeComponent();
            psConnection = pscConnection;

            // Must come after InitializeComponent, which sets DefaultPaperSize to false; this line
            // overrides that setting.
            this.PageSettings.DefaultPaperSize = true;
            Foto(ruta_foto);

        }
        /// <summary>
        /// Carga la imagen de la ruta indicada en el control del mapa, si el archivo existe.
        /// </summary>
        /// <param name="ruta">Ruta del archivo de imagen</param>
        private void Foto(String ruta)
        {
            // If the file is missing, the picture stays empty and no error is raised; Bitmap's
            // second argument turns on color management for the loaded image.
            if (File.Exists(ruta))
            {
                System.Drawing.Bitmap bmpFoto = new System.Drawing.Bitmap(ruta, true);
                image_mapa.Image = bmpFoto;
            }
        }

        #region ActiveReports Designer generated code

        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptMapaT));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.image_mapa = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.image_mapa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Height = 0.02458321F;
            this.Detail.Name = "Detail";
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label1,
            this.image_mapa});
            this.reportHeader1.Height = 6.322001F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // label1
            // 
            this.label1.Height = 0.25F;
            this.label1.HyperLink = null;
            this.label1.Left = 2.824F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 14.25pt; font-weight: bold; text-align: center; vertical-align: middle;" +
    " ddo-char-set: 0";
            this.label1.Text = "GALNELIN";
            this.label1.Top = 0.66F;
            this.label1.Width = 2.75F;
            // 
            // image_mapa
            // 
            this.image_mapa.Height = 4.406001F;
            this.image_mapa.HyperLink = null;
            this.image_mapa.ImageData = null;
            this.image_mapa.Left = 0.357F;
            this.image_mapa.Name = "image_mapa";
            this.image_mapa.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Stretch;
            this.image_mapa.Top = 1.678F;
            this.image_mapa.Width = 7.73F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // rptMapaT
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0F;
            this.PageSettings.Margins.Left = 0F;
            this.PageSettings.Margins.Right = 0F;
            this.PageSettings.Margins.Top = 0F;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 8.65125F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font" +
            "-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold" +
            "; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font" +
            "-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.WatermarkAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.Center;
            this.WatermarkSizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Stretch;
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.image_mapa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }



}
