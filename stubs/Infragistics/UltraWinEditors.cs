// Stands in for Infragistics' UltraWinEditors: the text editor, a Windows Forms text box. Other members come
// with the files that call them.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public partial class UltraTextEditor : TextBox { }
}
