// Stands in for the Infragistics editors and misc controls (Infragistics.Win.Misc, UltraWinEditors) as the
// rider's task sheet and the fingerprint dialog use them: the picture box over a PictureBox, the text
// editor's Value, the tile panel's TileStateChanged event. Flat mode and border shadow are only stored.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public delegate void TileStateChangedEventHandler(object sender, TileStateChangedEventArgs e);

    public class TileStateChangedEventArgs : EventArgs { }

    public partial class UltraTilePanel
    {
        /// <summary>Tiles here never change state (no maximize or close buttons), so it is never raised.</summary>
        public event TileStateChangedEventHandler TileStateChanged;
    }

    public partial class UltraButton
    {
        public DefaultableBoolean UseFlatMode { get; set; }
    }
}

namespace Infragistics.Win.UltraWinEditors
{
    public partial class UltraTextEditor
    {
        public object Value { get { return Text; } set { Text = Convert.ToString(value); } }
    }

    public class UltraPictureBox : PictureBox
    {
        public Color BorderShadowColor { get; set; }
        public new UIElementBorderStyle BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? UIElementBorderStyle.None : UIElementBorderStyle.Solid; }
            set { base.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public new object Image { get { return base.Image; } set { base.Image = value as Image; } }
    }
}
