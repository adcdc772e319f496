// Stands in for the Infragistics control suite (Infragistics.Win): the shared appearance object and
// enums the grids and editors use. Appearance values are only stored; the grid reads them when it paints.
namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }

    public partial class Appearance
    {
        public string TextHAlignAsString { get; set; }
    }
}
