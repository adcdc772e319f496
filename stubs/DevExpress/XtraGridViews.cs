// Stands in for DevExpress XtraGrid's GridView (rows under column headers, grouping with group footers and
// the view footer with column sums) and BandedGridView/AdvBandedGridView (bands holding columns on several
// lines of one row), with their event arguments and hit information.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class RowCellClickEventArgs : MouseEventArgs
    {
        /// <summary>
        /// The arguments always report a single left click at point 0,0; in DevExpress they carry
        /// the real mouse button, click count and location.
        /// </summary>
        public RowCellClickEventArgs(int rowHandle, GridColumn column) : base(MouseButtons.Left, 1, 0, 0, 0) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public partial class IndicatorInfo
    {
        public int ImageIndex { get; set; }
    }

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public IndicatorInfo Info { get; } = new IndicatorInfo();
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    /// <summary>Rows under column headers. With a grouped column, each group gets a caption row and, when group
    /// summaries sit under columns, a footer with them; ShowFooter adds the column sums at the bottom.</summary>
    public partial class GridView : ColumnView
    {
        protected const int AltoLinea = 22, AnchoIndicador = 14;

        public List<GridSummaryItem> GroupSummary { get; } = new List<GridSummaryItem>();
        public int RowSeparatorHeight { get; set; }
        /// <summary>
        /// Kept only: painting never reads it, while DevExpress draws the focus rectangle according
        /// to this style.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;

        public event RowCellClickEventHandler RowCellClick;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;

        /// <summary>
        /// Groups here are never collapsed, so this only repaints; in DevExpress it expands
        /// collapsed group rows.
        /// </summary>
        public void ExpandAllGroups() => GridControl?.Invalidate();

        public GridHitInfo CalcHitInfo(Point pt)
        {
            var hit = Calcular(pt, new GridHitInfo());
            hit.HitPoint = pt;
            return hit;
        }

        internal override void CeldaPulsada(int h, GridColumn c) => RowCellClick?.Invoke(this, new RowCellClickEventArgs(h, c));

        // What the scrolling part shows, top to bottom: data rows (handle >= 0), group captions and group footers.
        protected enum Clase { Fila, Grupo, PieGrupo }
        protected struct Linea { public Clase Clase; public int Handle; public List<DataRowView> Grupo; public object Valor; }

        protected List<Linea> Lineas()
        {
            var lineas = new List<Linea>();
            // Only the first grouped column forms groups, and rows are not sorted first, so equal
            // values that are not adjacent give several groups; DevExpress nests a level per
            // grouped column and sorts by them.
            var agrupar = ColumnasAgrupadas.FirstOrDefault();
            bool pies = GroupSummary.OfType<GridGroupSummaryItem>().Any(s => s.ShowInGroupColumnFooter != null);
            List<DataRowView> grupo = null;
            for (int h = 0; h < Filas.Count; h++)
            {
                object valor = agrupar == null ? null : Valor(Filas[h], agrupar);
                if (agrupar != null && (grupo == null || !Equals(valor, Valor(grupo[0], agrupar))))
                {
                    if (grupo != null && pies) lineas.Add(new Linea { Clase = Clase.PieGrupo, Grupo = grupo });
                    grupo = new List<DataRowView>();
                    lineas.Add(new Linea { Clase = Clase.Grupo, Grupo = grupo, Valor = valor });
                }
                grupo?.Add(Filas[h]);
                lineas.Add(new Linea { Clase = Clase.Fila, Handle = h });
            }
            if (grupo != null && pies) lineas.Add(new Linea { Clase = Clase.PieGrupo, Grupo = grupo });
            return lineas;
        }

        protected virtual int AltoFila => Math.Max(AltoLinea, AparienciaFila().Font.Height + 8) + RowSeparatorHeight;
        protected int AltoDe(Linea l) => l.Clase == Clase.Fila ? AltoFila : AltoLinea;
        protected virtual int AltoEncabezado => OptionsView.ShowColumnHeaders ? AltoLinea : 0;

        /// <summary>The cells of a data row laid in pFila: the visible columns side by side, widths scaled to fit.</summary>
        protected virtual List<(GridColumn Columna, Rectangle Rect)> Celdas(Rectangle pFila)
        {
            var cols = ColumnasVisibles;
            var celdas = new List<(GridColumn, Rectangle)>();
            var anchos = Repartir(cols.Select(c => c.Width).ToList(), pFila.Width - AnchoIndicador);
            int x = pFila.X + AnchoIndicador;
            for (int i = 0; i < cols.Count; i++) { celdas.Add((cols[i], new Rectangle(x, pFila.Y, anchos[i], pFila.Height - RowSeparatorHeight))); x += anchos[i]; }
            return celdas;
        }

        protected static List<int> Repartir(List<int> pAnchos, int pTotal)
        {
            int suma = Math.Max(1, pAnchos.Sum());
            var r = pAnchos.Select(a => a * pTotal / suma).ToList();
            if (r.Count > 0) r[r.Count - 1] += pTotal - r.Sum();
            return r;
        }

        T Calcular<T>(Point pt, T hit) where T : GridHitInfo
        {
            var area = GridControl.Area;
            int y = area.Y + AltoEncabezado - GridControl.Desplazamiento;
            // Header, group caption and group footer points give InRow false with the invalid
            // handle; DevExpress reports group rows with negative handles and reports header hits
            // as well.
            if (pt.Y < area.Y + AltoEncabezado) return hit;
            foreach (var l in Lineas())
            {
                int alto = AltoDe(l);
                if (pt.Y >= y && pt.Y < y + alto && l.Clase == Clase.Fila)
                {
                    hit.RowHandle = l.Handle;
                    hit.InRow = true;
                    hit.Column = Celdas(new Rectangle(area.X, y, area.Width, alto)).Where(c => c.Rect.Contains(pt)).Select(c => c.Columna).FirstOrDefault();
                    return hit;
                }
                y += alto;
            }
            return hit;
        }

        internal override void Clic(Point p)
        {
            var hit = CalcHitInfo(p);
            if (hit.InRow && hit.Column != null) PulsarCelda(hit.RowHandle, hit.Column);
            else if (hit.InRow) FocusedRowHandle = hit.RowHandle;
        }

        internal override void Pintar(Graphics g, Rectangle area, int desplazamiento, out int cuerpo, out int contenido)
        {
            var fila = AparienciaFila();
            PintarEncabezado(g, new Rectangle(area.X, area.Y, area.Width, AltoEncabezado));
            int pie = OptionsView.ShowFooter ? AltoLinea : 0;
            var zona = new Rectangle(area.X, area.Y + AltoEncabezado, area.Width, area.Height - AltoEncabezado - pie);
            cuerpo = zona.Height;
            var lineas = Lineas();
            contenido = lineas.Sum(AltoDe);
            g.SetClip(zona);
            int y = zona.Y - desplazamiento;
            using (var linea = new Pen(Appearance.VertLine.BackColor.IsEmpty ? Color.LightGray : Appearance.VertLine.BackColor))
            using (var separador = new SolidBrush(Appearance.RowSeparator.BackColor.IsEmpty ? Color.Silver : Appearance.RowSeparator.BackColor))
                foreach (var l in lineas)
                {
                    var r = new Rectangle(zona.X, y, zona.Width, AltoDe(l));
                    y += r.Height;
                    if (r.Bottom < zona.Y || r.Y > zona.Bottom) continue;
                    if (l.Clase == Clase.Grupo)
                    {
                        var c = ColumnasAgrupadas[0];
                        // The caption holds only the group value; DevExpress also appends the
                        // group summaries not placed under a column.
                        string texto = (string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption) + ": " + c.GroupFormat.Formatear(l.Valor);
                        var a = Appearance.GroupRow.Sobre(fila);
                        g.FillRectangle(Brushes.Gainsboro, r);
                        TextRenderer.DrawText(g, texto, a.Font, Rectangle.Inflate(r, -4, 0), Color.Black, TextFormatFlags.VerticalCenter);
                    }
                    else if (l.Clase == Clase.PieGrupo)
                    {
                        g.FillRectangle(Brushes.WhiteSmoke, r);
                        PintarSumas(g, r, l.Grupo, GroupSummary.OfType<GridGroupSummaryItem>().Where(s => s.ShowInGroupColumnFooter != null)
                                                                  .Select(s => (s.ShowInGroupColumnFooter, (GridSummaryItem)s)), Appearance.GroupFooter.Sobre(fila));
                    }
                    else
                    {
                        DataRowView f = Filas[l.Handle];
                        bool enfocada = l.Handle == FocusedRowHandle;
                        foreach (var celda in Celdas(r))
                        {
                            var a = celda.Columna.AppearanceCell.Sobre(fila);
                            if (enfocada && OptionsSelection.EnableAppearanceFocusedRow) a.BackColor = Color.FromArgb(221, 233, 255);
                            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(l.Handle, celda.Columna, a));
                            PintarCelda(g, celda.Rect, f, celda.Columna, a);
                            g.DrawRectangle(linea, celda.Rect);
                        }
                        var indicador = new RowIndicatorCustomDrawEventArgs(l.Handle) { Info = { ImageIndex = enfocada ? 0 : -1 } };
                        CustomDrawRowIndicator?.Invoke(this, indicador);
                        if (indicador.Info.ImageIndex >= 0)
                            TextRenderer.DrawText(g, "▶", Control.DefaultFont, new Rectangle(r.X, r.Y, AnchoIndicador, r.Height), Color.Black, TextFormatFlags.VerticalCenter);
                        if (RowSeparatorHeight > 0) g.FillRectangle(separador, r.X, r.Bottom - RowSeparatorHeight, r.Width, RowSeparatorHeight);
                    }
                }
            g.ResetClip();
            if (pie > 0)
            {
                var r = new Rectangle(area.X, area.Bottom - pie, area.Width, pie);
                g.FillRectangle(Brushes.WhiteSmoke, r);
                PintarSumas(g, r, Filas, Columns.SelectMany(c => c.Summary.Select(s => (c, s))), Appearance.FooterPanel.Sobre(fila));
            }
        }

        void PintarSumas(Graphics g, Rectangle r, List<DataRowView> pFilas, IEnumerable<(GridColumn Columna, GridSummaryItem Suma)> pSumas, AppearanceObject a)
        {
            var celdas = Celdas(new Rectangle(r.X, r.Y, r.Width, r.Height + RowSeparatorHeight));
            foreach (var s in pSumas)
                foreach (var celda in celdas.Where(c => c.Columna == s.Columna))
                    TextRenderer.DrawText(g, s.Suma.Texto(pFilas), a.Font, celda.Rect, Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        protected virtual void PintarEncabezado(Graphics g, Rectangle r)
        {
            if (r.Height <= 0) return;
            g.FillRectangle(Brushes.WhiteSmoke, r);
            var a = Appearance.HeaderPanel.Sobre(AparienciaFila());
            foreach (var celda in Celdas(new Rectangle(r.X, r.Y, r.Width, r.Height + RowSeparatorHeight)))
            {
                g.DrawRectangle(Pens.Silver, celda.Rect);
                TextRenderer.DrawText(g, celda.Columna.Caption, a.Font, celda.Rect, Color.Black,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public partial class GridHitInfo
    {
        public bool InRow { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public Point HitPoint { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    public partial class BandedGridHitInfo : GridHitInfo { }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
    using DevExpress.XtraGrid.Views.Grid;

    public partial class BandedGridColumn : GridColumn
    {
        public int RowIndex { get; set; }
        /// <summary>
        /// AutoFillDown is kept but ignored by Celdas: a column fills only its own line, while in
        /// DevExpress it stretches down over the empty lines beneath it.
        /// </summary>
        public bool AutoFillDown { get; set; }
    }

    public partial class GridBandOptions
    {
        public bool ShowCaption { get; set; } = true;
    }

    public partial class GridBand : System.ComponentModel.Component
    {
        public string Caption { get; set; } = "";
        public string Name { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; } = 75;
        public List<BandedGridColumn> Columns { get; } = new List<BandedGridColumn>();
        public GridBandOptions OptionsBand { get; } = new GridBandOptions();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();

        internal List<BandedGridColumn> Visibles => Columns.Where(c => c.Visible).ToList();
        internal int Lineas => Visibles.Select(c => c.RowIndex + 1).DefaultIfEmpty(1).Max();
    }

    /// <summary>Bands side by side; a band lays its visible columns on lines by RowIndex, sharing the row's height.</summary>
    public partial class BandedGridView : GridView
    {
        public List<GridBand> Bands { get; } = new List<GridBand>();

        List<GridBand> BandasVisibles => Bands.OrderBy(b => b.VisibleIndex).ToList();

        internal override List<GridColumn> ColumnasVisibles => BandasVisibles.SelectMany(b => b.Visibles).Cast<GridColumn>().ToList();

        protected override int AltoFila => AltoLinea * Bands.Select(b => b.Lineas).DefaultIfEmpty(1).Max() + RowSeparatorHeight;
        /// <summary>
        /// The header holds band captions only, without the column headers DevExpress shows under
        /// them, and it stays one line high whatever ShowColumnHeaders says.
        /// </summary>
        protected override int AltoEncabezado => AltoLinea;

        public new BandedGridHitInfo CalcHitInfo(Point pt)
        {
            var hit = base.CalcHitInfo(pt);
            return new BandedGridHitInfo { InRow = hit.InRow, RowHandle = hit.RowHandle, Column = hit.Column, HitPoint = hit.HitPoint };
        }

        List<(GridBand Banda, Rectangle Rect)> Franjas(Rectangle r)
        {
            var bandas = BandasVisibles;
            var anchos = Repartir(bandas.Select(b => b.Width).ToList(), r.Width - AnchoIndicador);
            var franjas = new List<(GridBand, Rectangle)>();
            int x = r.X + AnchoIndicador;
            for (int i = 0; i < bandas.Count; i++) { franjas.Add((bandas[i], new Rectangle(x, r.Y, anchos[i], r.Height))); x += anchos[i]; }
            return franjas;
        }

        protected override List<(GridColumn Columna, Rectangle Rect)> Celdas(Rectangle pFila)
        {
            var celdas = new List<(GridColumn, Rectangle)>();
            int alto = pFila.Height - RowSeparatorHeight;
            foreach (var (banda, r) in Franjas(pFila))
            {
                int lineas = banda.Lineas;
                for (int i = 0; i < lineas; i++)
                {
                    var cols = banda.Visibles.Where(c => c.RowIndex == i).ToList();
                    var anchos = Repartir(cols.Select(c => c.Width).ToList(), r.Width);
                    int x = r.X, y = r.Y + alto * i / lineas, y2 = r.Y + alto * (i + 1) / lineas;
                    for (int k = 0; k < cols.Count; k++) { celdas.Add((cols[k], new Rectangle(x, y, anchos[k], y2 - y))); x += anchos[k]; }
                }
            }
            return celdas;
        }

        protected override void PintarEncabezado(Graphics g, Rectangle r)
        {
            g.FillRectangle(Brushes.White, r);
            foreach (var (banda, rb) in Franjas(r))
            {
                g.DrawRectangle(Pens.Silver, rb);
                if (banda.OptionsBand.ShowCaption)
                    TextRenderer.DrawText(g, banda.Caption, banda.AppearanceHeader.Font ?? Control.DefaultFont, rb, Color.Black,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }
    }

    public partial class AdvBandedGridView : BandedGridView { }
}
