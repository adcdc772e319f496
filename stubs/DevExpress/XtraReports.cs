// Stands in for the DevExpress report-designer components that frmReporteCarnet's designer creates
// (XRDesignMdiController, XRDesignBarManager and the font boxes of its toolbar). No report designer
// opens in this module: they only keep the properties the designer gives them.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UserDesigner
{
    public class XRDesignMdiController : Component
    {
        public XRDesignMdiController(IContainer container) { container.Add(this); }
        public Control ContainerControl { get; set; }
        public Form Form { get; set; }
        public List<XRDesignPanelListener> DesignPanelListeners { get; } = new List<XRDesignPanelListener>();
    }

    public class XRDesignPanelListener { }

    public class XRDesignBarManager : Component
    {
        public XRDesignBarManager(IContainer container) { container.Add(this); }
        public RecentlyUsedItemsComboBox FontNameBox { get; set; }
        public DesignRepositoryItemComboBox FontSizeBox { get; set; }
        public DevExpress.Utils.ImageCollectionStreamer ImageStream { get; set; }
        public List<string> Updates { get; } = new List<string>();
    }

    public class DesignRepositoryItemComboBox : ISupportInitialize
    {
        public bool AutoHeight { get; set; }
        public List<DevExpress.XtraEditors.Controls.EditorButton> Buttons { get; } = new List<DevExpress.XtraEditors.Controls.EditorButton>();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RecentlyUsedItemsComboBox : DesignRepositoryItemComboBox
    {
        public int DropDownRows { get; set; }
        public AparienciaLista AppearanceDropDown { get; } = new AparienciaLista();
    }

    public class AparienciaLista
    {
        public Font Font { get; set; }
        public OpcionesApariencia Options { get; } = new OpcionesApariencia();
    }

    public class OpcionesApariencia
    {
        public bool UseFont { get; set; }
    }
}

namespace DevExpress.Utils
{
    public class ImageCollectionStreamer { }
}
