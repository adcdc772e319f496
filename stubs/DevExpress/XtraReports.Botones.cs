// Stands in for the DevExpress editor buttons (EditorButton with its predefined kinds) that the
// report designer's font boxes list. Only kept; the font boxes draw nothing.
namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }
}
