// Stands in for DevExpress.Utils, DevExpress.Data and DevExpress.LookAndFeel: appearances, formats and the
// enums the designer files set. Appearances are kept; an owner control may follow their colours and font.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum DefaultBoolean { True, False, Default }
    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum GroupElementLocation { Default, BeforeText, AfterText }

    public class KeyShortcut
    {
        public KeyShortcut(System.Windows.Forms.Keys key) { Key = key; }
        public System.Windows.Forms.Keys Key { get; }
    }

    public partial class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseImage { get; set; }
    }

    public partial class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Colours, font and text layout of a part. Changed tells the owner control to follow them.</summary>
    public partial class AppearanceObject
    {
        Color fondo = Color.Empty, texto = Color.Empty;
        Font fuente;
        internal event Action Changed;

        public Color BackColor { get => fondo; set { fondo = value; Options.UseBackColor = true; Changed?.Invoke(); } }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get => texto; set { texto = value; Options.UseForeColor = true; Changed?.Invoke(); } }
        /// <summary>
        /// Setting BorderColor here leaves Options.UseBorderColor false and raises no Changed,
        /// unlike DevExpress, where assigning the colour turns that option on.
        /// </summary>
        public Color BorderColor { get; set; }
        public Font Font { get => fuente; set { fuente = value; Options.UseFont = true; Changed?.Invoke(); } }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        internal AppearanceObject Copia()
        {
            var a = new AppearanceObject { fondo = fondo, texto = texto, fuente = fuente, Image = Image };
            a.TextOptions.HAlignment = TextOptions.HAlignment;
            a.TextOptions.VAlignment = TextOptions.VAlignment;
            return a;
        }

        /// <summary>This appearance over a fallback: what this one leaves empty comes from the other.</summary>
        internal AppearanceObject Sobre(AppearanceObject pBase)
        {
            var a = Copia();
            if (a.fondo.IsEmpty) a.fondo = pBase.fondo;
            if (a.texto.IsEmpty) a.texto = pBase.texto;
            if (a.fuente == null) a.fuente = pBase.fuente;
            if (a.TextOptions.HAlignment == HorzAlignment.Default) a.TextOptions.HAlignment = pBase.TextOptions.HAlignment;
            return a;
        }
    }

    public partial class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>How a column shows its values: a .NET format string ("hh:mm tt", "n0") or a composite one ("{0:n0}").</summary>
    public partial class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        public string Formatear(object pValor)
        {
            if (pValor == null || pValor is DBNull) return "";
            if (string.IsNullOrEmpty(FormatString)) return Convert.ToString(pValor);
            try
            {
                if (FormatString.Contains("{")) return string.Format(FormatString, pValor);
                return pValor is IFormattable f ? f.ToString(FormatString, null) : Convert.ToString(pValor);
            }
            catch (FormatException) { return Convert.ToString(pValor); }
        }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public partial class UserLookAndFeel
    {
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
}
