// Stands in for DevExpress XtraGrid's LayoutView (each row shown as a card of "caption: value" fields, one
// card under another) and the XtraLayout items its designer code sets.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;

namespace DevExpress.XtraLayout
{
    public partial class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public partial class LayoutViewColumn : GridColumn
    {
        public LayoutViewField LayoutViewField { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    using DevExpress.XtraLayout;

    public enum LayoutViewMode { SingleRecord, Row, Column, MultiRow, MultiColumn, Carousel }

    public partial class LayoutViewField : BaseLayoutItem
    {
        public int EditorPreferredWidth { get; set; }
    }

    public partial class OptionsItemText
    {
        public int TextToControlDistance { get; set; }
    }

    public partial class LayoutViewCard : BaseLayoutItem
    {
        public bool GroupBordersVisible { get; set; }
        public GroupElementLocation HeaderButtonsLocation { get; set; }
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
    }

    /// <summary>One card per row, stacked; a card shows the fields of the columns not hidden, a boolean one as a
    /// check box the user can tick.</summary>
    public partial class LayoutView : ColumnView
    {
        /// <summary>
        /// Every caption gets a fixed 150-pixel width and every field a 22-pixel line, whatever
        /// TextSize, Size, TemplateCard or OptionsItemText hold; DevExpress lays the card out from
        /// those item settings.
        /// </summary>
        const int AltoCampo = 22, Margen = 6, AnchoTitulo = 150;

        public Size CardMinSize { get; set; }
        public List<BaseLayoutItem> HiddenItems { get; } = new List<BaseLayoutItem>();
        public LayoutViewCard TemplateCard { get; set; }

        /// <summary>
        /// A column's Visible flag plays no part here: only columns whose field is in HiddenItems
        /// are left off the card, whereas in DevExpress a column with Visible false also leaves the
        /// card.
        /// </summary>
        List<GridColumn> Campos => Columns.Where(c => !(c is LayoutViewColumn l && HiddenItems.Contains(l.LayoutViewField))).ToList();
        int AltoTarjeta => Campos.Count * AltoCampo + 2 * Margen;

        IEnumerable<(int Handle, Rectangle Rect)> Tarjetas(Rectangle area, int desplazamiento)
        {
            int ancho = Math.Max(Math.Min(area.Width - 2 * Margen, 480), Math.Min(CardMinSize.Width, area.Width));
            for (int h = 0; h < Filas.Count; h++)
                yield return (h, new Rectangle(area.X + Margen, area.Y + Margen + h * (AltoTarjeta + Margen) - desplazamiento, ancho, AltoTarjeta));
        }

        IEnumerable<(GridColumn Columna, Rectangle Titulo, Rectangle Valor)> CamposDe(Rectangle t) =>
            Campos.Select((c, i) => (c, new Rectangle(t.X + Margen, t.Y + Margen + i * AltoCampo, AnchoTitulo, AltoCampo),
                                     new Rectangle(t.X + Margen + AnchoTitulo, t.Y + Margen + i * AltoCampo, t.Width - AnchoTitulo - 2 * Margen, AltoCampo)));

        internal override void Pintar(Graphics g, Rectangle area, int desplazamiento, out int cuerpo, out int contenido)
        {
            cuerpo = area.Height;
            contenido = Filas.Count * (AltoTarjeta + Margen) + Margen;
            var fila = AparienciaFila();
            using (var negrita = new Font(fila.Font, FontStyle.Bold))
                foreach (var (h, t) in Tarjetas(area, desplazamiento))
                {
                    if (t.Bottom < area.Y || t.Y > area.Bottom) continue;
                    g.FillRectangle(Brushes.White, t);
                    g.DrawRectangle(h == FocusedRowHandle ? Pens.RoyalBlue : Pens.Silver, t);
                    foreach (var (c, titulo, valor) in CamposDe(t))
                    {
                        TextRenderer.DrawText(g, (string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption) + ":", negrita, titulo, Color.DimGray,
                            TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                        PintarCelda(g, valor, Filas[h], c, fila.Copia());
                    }
                }
        }

        internal override void Clic(Point p)
        {
            foreach (var (h, t) in Tarjetas(GridControl.Area, GridControl.Desplazamiento))
            {
                if (!t.Contains(p)) continue;
                FocusedRowHandle = h;
                foreach (var (c, titulo, valor) in CamposDe(t))
                    if (valor.Contains(p)) { PulsarCelda(h, c); return; }
                return;
            }
        }
    }
}
