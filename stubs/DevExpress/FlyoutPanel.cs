// Stands in for the DevExpress flyout panel (DevExpress.Utils.FlyoutPanel and FlyoutPanelControl): a panel
// hidden until ShowPopup, which shows it centred over its owner control and in front; HidePopup hides it.
// The anchor option is only stored.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils.Win
{
    public enum PopupToolWindowAnchor { TopLeft, TopRight, Top, Bottom, Left, Right, Center, Manual }
}

namespace DevExpress.Utils
{
    public class FlyoutPanelOptions
    {
        public Win.PopupToolWindowAnchor AnchorType { get; set; }
    }

    public class FlyoutPanel : Panel, ISupportInitialize
    {
        public FlyoutPanel() { Visible = false; BorderStyle = BorderStyle.FixedSingle; }

        public FlyoutPanelOptions Options { get; } = new FlyoutPanelOptions();
        public Control OwnerControl { get; set; }

        public void ShowPopup()
        {
            if (OwnerControl != null && Parent != OwnerControl) Parent = OwnerControl;
            if (Parent != null) Location = new System.Drawing.Point((Parent.ClientSize.Width - Width) / 2, (Parent.ClientSize.Height - Height) / 2);
            Visible = true;
            BringToFront();
        }

        public void HidePopup() { Visible = false; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class FlyoutPanelControl : Panel, ISupportInitialize
    {
        public FlyoutPanel FlyoutPanel { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
