/*
 * Shows an ActiveReports section report in a viewer that fills the form. One constructor runs the
 * report itself and retries once after clearing the printer name if the first run fails. The other
 * attaches the document as given and assigns it a printer name. The DevExpress designer components
 * are created in InitializeComponent and freed through the components container in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Administracion_de_Ruteros.MapaTalleres
{
    public class frmReporteCarnet : System.Windows.Forms.Form
    {
        public GrapeCity.ActiveReports.Viewer.Win.Viewer viewer1;
        private DevExpress.XtraReports.UserDesigner.XRDesignMdiController reportDesigner1;
        private DevExpress.XtraReports.UserDesigner.XRDesignBarManager xrDesignBarManager1;
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Does not call Run, so the viewer shows the document in whatever state the caller left
        /// it; the printer name is set only after the document is attached.
        /// </summary>
        public frmReporteCarnet(GrapeCity.ActiveReports.SectionReport reporte,string NombreImpresora)
        {
            InitializeComponent();
            viewer1.Document = reporte.Document;

            reporte.Document.Printer.PrinterSettings.PrinterName = NombreImpresora;
        }

        public frmReporteCarnet(GrapeCity.ActiveReports.SectionReport report)
        {
            InitializeComponent();
            try
            {
                // Any exception from the first run causes one retry with the printer name cleared;
                // if that run also throws, the exception leaves the constructor.
                report.Run();
                viewer1.Document = report.Document;
            }
            catch
            {
                report.Document.Printer.PrinterName = "";
                report.Run();
                viewer1.Document = report.Document;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraReports.UserDesigner.XRDesignPanelListener xrDesignPanelListener1 = new DevExpress.XtraReports.UserDesigner.XRDesignPanelListener();
            DevExpress.XtraReports.UserDesigner.RecentlyUsedItemsComboBox recentlyUsedItemsComboBox1 = new DevExpress.XtraReports.UserDesigner.RecentlyUsedItemsComboBox();
            DevExpress.XtraReports.UserDesigner.DesignRepositoryItemComboBox designRepositoryItemComboBox1 = new DevExpress.XtraReports.UserDesigner.DesignRepositoryItemComboBox();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReporteCarnet));
            this.viewer1 = new GrapeCity.ActiveReports.Viewer.Win.Viewer();
            this.reportDesigner1 = new DevExpress.XtraReports.UserDesigner.XRDesignMdiController(this.components);
            this.xrDesignBarManager1 = new DevExpress.XtraReports.UserDesigner.XRDesignBarManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(recentlyUsedItemsComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(designRepositoryItemComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // viewer1
            // 
            this.viewer1.AutoScroll = true;
            this.viewer1.AutoSize = true;
            this.viewer1.BackColor = System.Drawing.SystemColors.Control;
            this.viewer1.CurrentPage = 0;
            this.viewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewer1.Location = new System.Drawing.Point(0, 0);
            this.viewer1.Margin = new System.Windows.Forms.Padding(1);
            this.viewer1.Name = "viewer1";
            this.viewer1.Padding = new System.Windows.Forms.Padding(1);
            this.viewer1.PagesBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.viewer1.PreviewPages = 0;
            // 
            // viewer1.Sidebar
            // 
            // 
            // viewer1.Sidebar.ParametersPanel
            // 
            this.viewer1.Sidebar.ParametersPanel.ContextMenu = null;
            this.viewer1.Sidebar.ParametersPanel.Width = 200;
            // 
            // viewer1.Sidebar.SearchPanel
            // 
            this.viewer1.Sidebar.SearchPanel.ContextMenu = null;
            this.viewer1.Sidebar.SearchPanel.Width = 200;
            // 
            // viewer1.Sidebar.ThumbnailsPanel
            // 
            this.viewer1.Sidebar.ThumbnailsPanel.ContextMenu = null;
            this.viewer1.Sidebar.ThumbnailsPanel.Width = 200;
            // 
            // viewer1.Sidebar.TocPanel
            // 
            this.viewer1.Sidebar.TocPanel.ContextMenu = null;
            this.viewer1.Sidebar.TocPanel.Text = "Table Of Contents";
            this.viewer1.Sidebar.TocPanel.Width = 200;
            this.viewer1.Sidebar.Width = 200;
            this.viewer1.Size = new System.Drawing.Size(702, 442);
            this.viewer1.TabIndex = 0;
            this.viewer1.Load += new System.EventHandler(this.viewer1_Load);
            // 
            // reportDesigner1
            // 
            this.reportDesigner1.ContainerControl = null;
            this.reportDesigner1.DesignPanelListeners.AddRange(new DevExpress.XtraReports.UserDesigner.XRDesignPanelListener[] {
            xrDesignPanelListener1});
            this.reportDesigner1.Form = this;
            // 
            // xrDesignBarManager1
            // 
            recentlyUsedItemsComboBox1.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11.25F);
            recentlyUsedItemsComboBox1.AppearanceDropDown.Options.UseFont = true;
            recentlyUsedItemsComboBox1.AutoHeight = false;
            recentlyUsedItemsComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            recentlyUsedItemsComboBox1.DropDownRows = 12;
            this.xrDesignBarManager1.FontNameBox = recentlyUsedItemsComboBox1;
            designRepositoryItemComboBox1.AutoHeight = false;
            designRepositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.xrDesignBarManager1.FontSizeBox = designRepositoryItemComboBox1;
            this.xrDesignBarManager1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("xrDesignBarManager1.ImageStream")));
            this.xrDesignBarManager1.Updates.AddRange(new string[] {
            "Toolbox"});
            // 
            // frmReporteCarnet
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(702, 442);
            this.Controls.Add(this.viewer1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "frmReporteCarnet";
            this.Text = "Reporte";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReporteCarnet_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(recentlyUsedItemsComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(designRepositoryItemComboBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private void rViewer_Load(object sender, EventArgs e)
        {
        }

        private void frmReporteCarnet_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
            }
        }

        private void viewer1_Load(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
