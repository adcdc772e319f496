// Stands in for DevExpress XtraEditors: the editors (labels, pictures, buttons, combos, dates, panels) built on
// their Windows Forms counterparts, and the repository items a grid column edits its cells with.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo, Ellipsis, Delete, OK, Close }
    public enum TextEditStyles { Standard, HideTextEditor, DisableTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }
    public enum CheckStyles { Standard, UserDefined, Radio }
    public enum CameraMenuItemVisibility { Auto, Always, Never }

    public class ChangingEventArgs : CancelEventArgs
    {
        /// <summary>
        /// The old value is dropped: this stub's ChangingEventArgs has no OldValue, unlike
        /// DevExpress, whose handlers can read both the old and the new value.
        /// </summary>
        public ChangingEventArgs(object oldValue, object newValue) { NewValue = newValue; }
        public object NewValue { get; set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public partial class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
    }

    public partial class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }

        /// <summary>
        /// Only kind, caption, image options and tool tip are kept here; width, enabled, visible,
        /// side, shortcut, appearances, tag, super tip and anchor are ignored, while the DevExpress
        /// constructor applies them all to the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered,
            AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object tag, object superTip,
            ToolTipAnchor toolTipAnchor) : this(kind)
        {
            Caption = caption;
            ImageOptions = imageOptions ?? ImageOptions;
            ToolTip = toolTip;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public string ToolTip { get; set; }
        public EditorButtonImageOptions ImageOptions { get; private set; } = new EditorButtonImageOptions();
    }

    public partial class EditorButtonCollection : List<EditorButton>
    {
        public new void AddRange(IEnumerable<EditorButton> pBotones) => base.AddRange(pBotones);
    }
}

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageAlignToText { None, LeftCenter, TopCenter, RightCenter, BottomCenter }

    static class Apariencia
    {
        /// <summary>Makes the control follow the colours and font set on the appearance.</summary>
        public static void Seguir(Control pControl, AppearanceObject pApariencia)
        {
            pApariencia.Changed += () =>
            {
                if (!pApariencia.BackColor.IsEmpty) pControl.BackColor = pApariencia.BackColor;
                if (!pApariencia.ForeColor.IsEmpty) pControl.ForeColor = pApariencia.ForeColor;
                if (pApariencia.Font != null) pControl.Font = pApariencia.Font;
            };
        }
    }

    public partial class PanelControl : Panel, ISupportInitialize
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class LabelControl : Label
    {
        public LabelControl() { Apariencia.Seguir(this, Appearance); }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Only a centred HAlignment changes the layout here, and it also centres vertically;
            // any other value gives top-left, so Far and VAlignment are ignored, while a
            // DevExpress label honours both.
            var centrado = Appearance.TextOptions.HAlignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.TopLeft;
            if (TextAlign != centrado) TextAlign = centrado;
            base.OnPaint(e);
        }
    }

    public partial class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            Properties.Cambio = () =>
            {
                if (!Properties.Appearance.BackColor.IsEmpty) BackColor = Properties.Appearance.BackColor;
                // Clip maps to Normal and Stretch to StretchImage, but Squeeze, StretchHorizontal
                // and StretchVertical all show as Zoom here, whereas DevExpress draws each of
                // these modes in its own way.
                SizeMode = Properties.SizeMode == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal
                         : Properties.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Zoom;
            };
        }

        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();

        /// <summary>The picture shown; an Image or the bytes of one.</summary>
        public object EditValue
        {
            get => Image;
            set => Image = value as Image ?? (value is byte[] b ? Image.FromStream(new System.IO.MemoryStream(b)) : null);
        }
    }

    public partial class SimpleButton : Button
    {
        public SimpleButton() { Apariencia.Seguir(this, Appearance); }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Nothing follows AppearancePressed in this stub, so pressing the button keeps its normal
        /// colours, unlike DevExpress, which switches to this appearance while the button is down.
        /// </summary>
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public partial class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(Items);
            Apariencia.Seguir(this, Properties.Appearance);
        }

        public RepositoryItemComboBox Properties { get; }

        /// <summary>An index outside the items leaves the combo with no item chosen.</summary>
        public new int SelectedIndex
        {
            get => base.SelectedIndex;
            set => base.SelectedIndex = value >= 0 && value < Items.Count ? value : -1;
        }
    }

    /// <summary>A date picker; Text is the date in the culture's short format, EditValue the DateTime.</summary>
    public partial class DateEdit : DateTimePicker
    {
        public DateEdit()
        {
            Format = DateTimePickerFormat.Short;
            Apariencia.Seguir(this, Properties.Appearance);
        }

        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();

        /// <summary>
        /// EditValue never gives null here, and setting null or anything that is not a DateTime is
        /// ignored, while a DevExpress DateEdit takes null as an empty date.
        /// </summary>
        public object EditValue
        {
            get => Value;
            set { if (value is DateTime d) Value = d; }
        }

        public override string Text
        {
            get => Value.ToShortDateString();
            set { if (DateTime.TryParse(value, out DateTime d)) Value = d; }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            OnTextChanged(e);
        }
    }

    public partial class TextEdit : TextBox
    {
        public TextEdit() { Apariencia.Seguir(this, Properties.Appearance); }
        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();
    }

    public partial class CheckEdit : CheckBox
    {
        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The editor of a grid column's cells. The grid raises Click and EditValueChanging on it when
    /// the user clicks a cell it edits, with the grid's view focused on that row.</summary>
    public partial class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles BorderStyle { get; set; }
        public string NullText { get; set; } = "";

        public event EventHandler Click;
        public event ChangingEventHandler EditValueChanging;

        public void BeginInit() { }
        public void EndInit() { }

        internal void LanzarClick(object pEditor) => Click?.Invoke(pEditor, EventArgs.Empty);

        /// <summary>Raises EditValueChanging; true when the change may go on.</summary>
        internal bool LanzarCambio(object pEditor, object pAntes, object pDespues)
        {
            var e = new ChangingEventArgs(pAntes, pDespues);
            EditValueChanging?.Invoke(pEditor, e);
            return !e.Cancel;
        }
    }

    public partial class RepositoryItemCollection : List<RepositoryItem>
    {
        public new void AddRange(IEnumerable<RepositoryItem> pItems) => base.AddRange(pItems);
    }

    public partial class RepositoryItemButtonEdit : RepositoryItem
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
    }

    public partial class RepositoryItemTextEdit : RepositoryItem { }

    public partial class RepositoryItemMemoEdit : RepositoryItem
    {
        public int LinesCount { get; set; }
        public EditorButtonImageOptions ContextImageOptions { get; } = new EditorButtonImageOptions();
    }

    public partial class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode tamano;
        internal Action Cambio;

        public RepositoryItemPictureEdit() { Appearance.Changed += () => Cambio?.Invoke(); }

        public PictureSizeMode SizeMode { get => tamano; set { tamano = value; Cambio?.Invoke(); } }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
    }

    public partial class CheckEditImageOptions
    {
        public Image ImageChecked { get; set; }
        public Image ImageUnchecked { get; set; }
    }

    public partial class RepositoryItemCheckEdit : RepositoryItem
    {
        public CheckStyles CheckStyle { get; set; }
        public VertAlignment GlyphVerticalAlignment { get; set; }
        public CheckEditImageOptions ImageOptions { get; } = new CheckEditImageOptions();
        public string Caption { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;

        public event EventHandler CheckedChanged;
        internal void LanzarMarcado(object pEditor) => CheckedChanged?.Invoke(pEditor, EventArgs.Empty);
    }

    public partial class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() : this(new ComboBox().Items) { }
        internal RepositoryItemComboBox(ComboBox.ObjectCollection pItems) { Items = pItems; }

        public ComboBox.ObjectCollection Items { get; }
    }

    public partial class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
    }
}
