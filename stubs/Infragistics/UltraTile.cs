// Stands in for the Infragistics tile panel (Infragistics.Win.Misc.UltraTilePanel and UltraTile): a panel
// that lays its tiles out in a grid of equal cells filling it, each tile a captioned frame holding one
// control. Tile settings (border, buttons) are only stored.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum UIElementBorderStyle { Default, None, Solid, Dotted, Dashed, Rounded1, Raised, Inset }
}

namespace Infragistics.Win.Misc
{
    public partial class UltraTilePanel : Panel, ISupportInitialize
    {
        public UltraTilePanel()
        {
            Tiles = new TilesCollection(this);
            AutoScroll = true;
        }

        public TilesCollection Tiles { get; }
        public TileSettings TileSettings { get; } = new TileSettings();
        public Size NormalModeDimensions { get; set; }
        public int MaximumColumns { get; set; }
        public int MaximumRows { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        // Columns: MaximumColumns if set, else as many as make a square; the cells share the panel's
        // width and height, never narrower than 120 nor lower than the tallest tile's control (the
        // panel then scrolls).
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int n = Tiles.Count;
            if (n == 0) return;
            int columnas = MaximumColumns > 0 ? Math.Min(MaximumColumns, n) : (int)Math.Ceiling(Math.Sqrt(n));
            int filas = (n + columnas - 1) / columnas;
            int alto = Math.Max(Tiles.Max(t => t.AltoMinimo), ClientSize.Height / filas);
            int libre = ClientSize.Width - (alto * filas > ClientSize.Height && !VScroll ? SystemInformation.VerticalScrollBarWidth : 0);
            int ancho = Math.Max(120, libre / columnas);
            for (int i = 0; i < n; i++)
                Tiles[i].SetBounds((i % columnas) * ancho + AutoScrollPosition.X, (i / columnas) * alto + AutoScrollPosition.Y, ancho, alto);
        }
    }

    public class TilesCollection : Collection<UltraTile>
    {
        readonly UltraTilePanel panel;
        internal TilesCollection(UltraTilePanel p) { panel = p; }

        protected override void InsertItem(int index, UltraTile item) { base.InsertItem(index, item); panel.Controls.Add(item); panel.PerformLayout(); }
        protected override void RemoveItem(int index) { panel.Controls.Remove(this[index]); base.RemoveItem(index); panel.PerformLayout(); }
        protected override void ClearItems() { foreach (UltraTile t in this) panel.Controls.Remove(t); base.ClearItems(); }
    }

    public partial class TileSettings
    {
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean ShowCloseButton { get; set; }
        public DefaultableBoolean ShowStateChangeButton { get; set; }
    }

    /// <summary>A tile: its caption painted on top (not a child control, so Controls holds only the tile's
    /// Control) and its Control filling the rest.</summary>
    public partial class UltraTile : Panel
    {
        string titulo;
        Control contenido;
        internal int AltoMinimo = 70;

        public UltraTile() : this("") { }

        public UltraTile(string caption)
        {
            BorderStyle = BorderStyle.FixedSingle;
            Padding = new Padding(2, 20, 2, 2);
            Caption = caption;
        }

        public string Caption { get { return titulo; } set { titulo = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, 0, 0, Width, 18);
            TextRenderer.DrawText(e.Graphics, titulo, Font, new Rectangle(2, 0, Width - 4, 18), SystemColors.ActiveCaptionText, TextFormatFlags.VerticalCenter);
        }

        public Control Control
        {
            get { return contenido; }
            set
            {
                if (contenido != null) Controls.Remove(contenido);
                contenido = value;
                if (value == null) return;
                AltoMinimo = value.Height + Padding.Vertical + 2;
                value.Dock = DockStyle.Fill;
                Controls.Add(value);
            }
        }
    }
}
