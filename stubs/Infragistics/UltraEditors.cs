// Stands in for the Infragistics labels, buttons and editors (Infragistics.Win.Misc.UltraLabel and
// UltraButton, Infragistics.Win.UltraWinEditors.UltraTextEditor and UltraNumericEditor, the masked
// numeric editor) over the Windows Forms Label, Button and TextBox. An Appearance set on them gives its
// back colour, image and horizontal alignment; UseOsThemes is only stored.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public partial class Appearance
    {
        public Color BackColor { get; set; }
        public object Image { get; set; }

        internal void Aplicar(Control c)
        {
            if (!BackColor.IsEmpty) c.BackColor = BackColor;
            string a = TextHAlignAsString ?? "";
            if (c is Label l)
                l.TextAlign = a == "Center" ? ContentAlignment.MiddleCenter : a == "Right" ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            if (c is TextBox t)
                t.TextAlign = a == "Center" ? HorizontalAlignment.Center : a == "Right" ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            if (c is ButtonBase b && Image is Image i)
            {
                b.Image = i;
                b.TextImageRelation = TextImageRelation.ImageBeforeText;
            }
        }
    }
}

namespace Infragistics.Win.Misc
{
    public partial class UltraLabel : Label
    {
        Appearance apariencia;
        public Appearance Appearance { get { return apariencia; } set { apariencia = value; value?.Aplicar(this); } }
    }

    public partial class UltraButton : Button
    {
        Appearance apariencia;
        public Appearance Appearance { get { return apariencia; } set { apariencia = value; value?.Aplicar(this); } }
        public DefaultableBoolean UseOsThemes { get; set; }
    }
}

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>CharacterCasing also applies to text set by code.</summary>
    public partial class UltraTextEditor : TextBox, ISupportInitialize
    {
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = CharacterCasing == CharacterCasing.Upper ? value?.ToUpper() : CharacterCasing == CharacterCasing.Lower ? value?.ToLower() : value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// A number typed through a mask: MaskInput "##" takes up to two digits. Value is the number shown
    /// (null while empty); setting it shows it.
    /// </summary>
    public partial class UltraNumericEditor : TextBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        Appearance apariencia;
        public Appearance Appearance { get { return apariencia; } set { apariencia = value; value?.Aplicar(this); } }
        public string MaskInput { get; set; }

        public object Value
        {
            get { return int.TryParse(Text, out int n) ? n : (object)null; }
            set { Text = Convert.ToString(value); }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            int digitos = (MaskInput ?? "").Count(c => c == '#');
            if (!char.IsControl(e.KeyChar) && (!char.IsDigit(e.KeyChar) || (digitos > 0 && TextLength - SelectionLength >= digitos)))
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
