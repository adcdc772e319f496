// Stands in for DevExpress XtraGrid: the GridControl bound through DataSource/DataMember, its columns and
// summaries, and the column views' common part (rows, focus, find filter, sorting, cell clicks and editors).
// The control paints its MainView itself and hands mouse clicks to it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Administracion_de_Ruteros.Tests")]

namespace DevExpress.XtraGrid
{
    public partial class GridControl : Control, ISupportInitialize
    {
        public const int NewItemRowHandle = -2147483647;
        public const int InvalidRowHandle = -2147483648;

        object origen;
        string miembro = "";
        BaseView vista;
        IBindingList avisos;
        readonly VScrollBar barra = new VScrollBar { Dock = DockStyle.Right, Visible = false };

        public GridControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = Color.White;
            Controls.Add(barra);
            barra.ValueChanged += (s, e) => Invalidate();
        }

        public object DataSource { get => origen; set { origen = value; Enlazar(); } }
        public string DataMember { get => miembro; set { miembro = value ?? ""; Enlazar(); } }
        public BaseView MainView { get => vista; set { vista = value; if (value != null) value.GridControl = this; Enlazar(); } }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public void BeginInit() { }
        public void EndInit() { Enlazar(); }

        /// <summary>The rows the bound source and member resolve to; null when the member does not resolve.</summary>
        internal IList Lista { get; private set; }

        void Enlazar()
        {
            if (avisos != null) avisos.ListChanged -= ListaCambiada;
            try { Lista = ListBindingHelper.GetList(origen, miembro) as IList; }
            catch (ArgumentException) { Lista = null; }
            avisos = Lista as IBindingList;
            if (avisos != null) avisos.ListChanged += ListaCambiada;
            vista?.DatosCambiados();
        }

        void ListaCambiada(object sender, ListChangedEventArgs e) => vista?.DatosCambiados();

        internal Rectangle Area => new Rectangle(0, 0, ClientSize.Width - (barra.Visible ? barra.Width : 0), ClientSize.Height);
        internal int Desplazamiento => barra.Visible ? barra.Value : 0;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (vista == null) return;
            int cuerpo, contenido;
            vista.Pintar(e.Graphics, Area, Desplazamiento, out cuerpo, out contenido);
            bool hace_falta = contenido > cuerpo && cuerpo > 0;
            if (hace_falta) { barra.Maximum = contenido; barra.LargeChange = Math.Max(1, cuerpo); barra.SmallChange = 20; }
            if (barra.Visible != hace_falta) { barra.Visible = hace_falta; if (!hace_falta) barra.Value = 0; }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (barra.Visible) barra.Value = Math.Max(0, Math.Min(barra.Maximum - barra.LargeChange + 1, barra.Value - e.Delta / 2));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            vista?.RatonAbajo(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            vista?.RatonMovido(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button == MouseButtons.Left) vista?.Clic(e.Location);
        }

        /// <summary>Writes the view's rows, as shown (grouped column first, then the visible columns), to an .xlsx file.</summary>
        public void ExportToXlsx(string filePath)
        {
            // Raw cell values go through MiniExcel, one sheet row per data row, with no group
            // rows, column formats or pictures (pictures and DBNull become empty cells), unlike
            // the DevExpress export, which follows the view's layout and formatting. A repeated
            // caption gets trailing spaces so that it stays a distinct key; for example, two
            // columns captioned "Total" give the keys "Total" and "Total ".
            var v = (ColumnView)vista;
            var columnas = v.ColumnasAgrupadas.Concat(v.ColumnasVisibles).ToList();
            var filas = new List<Dictionary<string, object>>();
            foreach (int h in Enumerable.Range(0, v.DataRowCount))
            {
                var fila = new Dictionary<string, object>();
                foreach (var c in columnas)
                {
                    string clave = string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption;
                    while (fila.ContainsKey(clave)) clave += " ";
                    object valor = v.Valor(h, c);
                    fila[clave] = valor is DBNull || valor is Image ? null : valor;
                }
                filas.Add(fila);
            }
            MiniExcelLibs.MiniExcel.SaveAs(filePath, filas, overwriteFile: true);
        }
    }

    public partial class GridSummaryItem
    {
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat;
        }

        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }

        /// <summary>The summary of the field over the given rows, in DisplayFormat.</summary>
        internal string Texto(IEnumerable<DataRowView> pFilas)
        {
            // Every value goes through Convert.ToDecimal, so a Min or Max over a date or text
            // field throws here, while DevExpress summaries compare such values directly. A field
            // missing from the table yields no values, so Sum and Count give 0.
            var valores = pFilas.Where(f => f.Row.Table.Columns.Contains(FieldName) && !(f[FieldName] is DBNull))
                                .Select(f => Convert.ToDecimal(f[FieldName])).ToList();
            decimal r;
            switch (SummaryType)
            {
                case SummaryItemType.Sum: r = valores.Sum(); break;
                case SummaryItemType.Count: r = valores.Count; break;
                case SummaryItemType.Min: r = valores.Count > 0 ? valores.Min() : 0; break;
                case SummaryItemType.Max: r = valores.Count > 0 ? valores.Max() : 0; break;
                case SummaryItemType.Average: r = valores.Count > 0 ? valores.Average() : 0; break;
                default: return "";
            }
            return string.Format(string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat, r);
        }
    }

    public partial class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { ShowInGroupColumnFooter = showInGroupColumnFooter; }

        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public partial class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public partial class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public partial class GridColumnImageOptions
    {
        public Image Image { get; set; }
    }

    public partial class GridColumn : Component
    {
        ColumnSortOrder orden;

        public string Caption { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Name { get; set; }
        /// <summary>
        /// Visible and VisibleIndex are independent here: a column shows only when Visible is true,
        /// whatever its VisibleIndex, and setting one never updates the other, while in DevExpress
        /// setting either property changes both.
        /// </summary>
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public string ToolTip { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public GridColumnImageOptions ImageOptions { get; } = new GridColumnImageOptions();
        public List<GridSummaryItem> Summary { get; } = new List<GridSummaryItem>();
        public ColumnView View { get; internal set; }
        /// <summary>
        /// Setting GroupIndex does not regroup the cached rows here, unlike DevExpress. The rows
        /// follow only after Group() or another change that calls DatosCambiados.
        /// </summary>
        public int GroupIndex { get; set; } = -1;

        public ColumnSortOrder SortOrder { get => orden; set { orden = value; View?.DatosCambiados(); } }

        /// <summary>Groups the view's rows by this column's values.</summary>
        public void Group()
        {
            if (GroupIndex < 0) GroupIndex = View == null ? 0 : View.ColumnasAgrupadas.Count;
            View?.DatosCambiados();
        }
    }

    public partial class GridColumnCollection : List<GridColumn>
    {
        readonly ColumnView vista;
        internal GridColumnCollection(ColumnView pVista) { vista = pVista; }

        public new void AddRange(IEnumerable<GridColumn> pColumnas) { foreach (var c in pColumnas) Add(c); }
        public new void Add(GridColumn pColumna) { pColumna.View = vista; base.Add(pColumna); }

        /// <summary>The column showing the given field.</summary>
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
    }

    public partial class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public partial class ViewOptions
    {
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowGroupPanel { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowCardCaption { get; set; } = true;
        public bool ShowCardExpandButton { get; set; } = true;
        public bool ShowHeaderPanel { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public Layout.LayoutViewMode ViewMode { get; set; }
    }

    public partial class CustomizationOptions
    {
        public bool AllowSort { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
    }

    public partial class SelectionOptions
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
    }

    public partial class ViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
        public AppearanceObject BandPanelBackground { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
    }

    public abstract partial class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public BorderStyles BorderStyle { get; set; }

        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseMove;

        public void BeginInit() { }
        public void EndInit() { }

        internal virtual void DatosCambiados() => GridControl?.Invalidate();

        /// <summary>Paints the view in pArea scrolled by pDesplazamiento; tells the height of its scrolling
        /// part and of all it would show there.</summary>
        internal abstract void Pintar(Graphics g, Rectangle pArea, int pDesplazamiento, out int pCuerpo, out int pContenido);
        internal abstract void Clic(Point p);
        internal virtual void RatonAbajo(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        internal virtual void RatonMovido(MouseEventArgs e) => MouseMove?.Invoke(this, e);
    }

    /// <summary>The rows of the bound list as the view shows them (find filter, grouping and sorting applied);
    /// a row handle is a position in that list.</summary>
    public abstract partial class ColumnView : BaseView
    {
        List<DataRowView> filas;
        int foco;
        string buscar = "";

        protected ColumnView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();
        public ViewOptions OptionsView { get; } = new ViewOptions();
        public CustomizationOptions OptionsCustomization { get; } = new CustomizationOptions();
        public SelectionOptions OptionsSelection { get; } = new SelectionOptions();
        public ViewAppearances Appearance { get; } = new ViewAppearances();

        public event CellValueChangedEventHandler CellValueChanging;

        /// <summary>Shows only the rows where some visible column's text holds the phrase (quotes are dropped).</summary>
        public string FindFilterText { get => buscar; set { buscar = value ?? ""; DatosCambiados(); } }

        internal override void DatosCambiados() { filas = null; base.DatosCambiados(); }

        internal List<GridColumn> ColumnasAgrupadas => Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).ToList();
        internal virtual List<GridColumn> ColumnasVisibles =>
            Columns.Where(c => c.Visible && c.GroupIndex < 0).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList();

        internal List<DataRowView> Filas
        {
            get
            {
                if (filas != null) return filas;
                // Only DataRowView items become rows, so a bound list of plain objects shows an
                // empty view here, while a DevExpress grid binds any list.
                var lista = (GridControl?.Lista ?? new object[0]).OfType<DataRowView>().ToList();
                filas = lista;
                string frase = buscar.Replace("\"", "").Trim();
                if (frase != "")
                    lista = lista.Where(f => ColumnasVisibles.Any(c => Texto(f, c).IndexOf(frase, StringComparison.OrdinalIgnoreCase) >= 0)).ToList();
                var orden = ColumnasAgrupadas.Select(c => new GridColumnSortInfo(c, c.SortOrder == ColumnSortOrder.Descending ? c.SortOrder : ColumnSortOrder.Ascending))
                    .Concat(SortInfo).Concat(Columns.Where(c => c.SortOrder != ColumnSortOrder.None && c.GroupIndex < 0).Select(c => new GridColumnSortInfo(c, c.SortOrder)))
                    .ToList();
                IOrderedEnumerable<DataRowView> ordenadas = null;
                foreach (var o in orden)
                {
                    Func<DataRowView, object> clave = f => Valor(f, o.Column);
                    bool baja = o.SortOrder == ColumnSortOrder.Descending;
                    ordenadas = ordenadas == null ? (baja ? lista.OrderByDescending(clave, Comparador) : lista.OrderBy(clave, Comparador))
                                                  : (baja ? ordenadas.ThenByDescending(clave, Comparador) : ordenadas.ThenBy(clave, Comparador));
                }
                return filas = ordenadas?.ToList() ?? lista;
            }
        }

        static readonly IComparer<object> Comparador = Comparer<object>.Create((a, b) =>
            a is DBNull || a == null ? (b is DBNull || b == null ? 0 : -1) : b is DBNull || b == null ? 1 : Comparer.Default.Compare(a, b));

        public int DataRowCount => Filas.Count;

        public int FocusedRowHandle
        {
            get => Filas.Count == 0 ? GridControl.InvalidRowHandle : Math.Max(0, Math.Min(foco, Filas.Count - 1));
            set { foco = value; GridControl?.Invalidate(); }
        }

        public DataRow GetDataRow(int rowHandle) => rowHandle >= 0 && rowHandle < Filas.Count ? Filas[rowHandle].Row : null;
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);
        public void DeleteRow(int rowHandle) { if (rowHandle >= 0 && rowHandle < Filas.Count) Filas[rowHandle].Delete(); }
        public void RefreshRow(int rowHandle) => GridControl?.Invalidate();

        internal static object Valor(DataRowView f, GridColumn c) =>
            f.Row.RowState != DataRowState.Deleted && f.Row.RowState != DataRowState.Detached && f.Row.Table.Columns.Contains(c.FieldName) ? f[c.FieldName] : null;
        internal object Valor(int h, GridColumn c) => Valor(Filas[h], c);
        internal static string Texto(DataRowView f, GridColumn c) => c.DisplayFormat.Formatear(Valor(f, c));

        /// <summary>The editor of a column: its ColumnEdit, or a check box for a boolean field.</summary>
        internal RepositoryItem Editor(GridColumn c)
        {
            if (c.ColumnEdit != null) return c.ColumnEdit;
            var tabla = Filas.FirstOrDefault()?.Row.Table;
            return tabla != null && tabla.Columns.Contains(c.FieldName) && tabla.Columns[c.FieldName].DataType == typeof(bool)
                ? new RepositoryItemCheckEdit() : null;
        }

        /// <summary>A click on a cell, as the user does it: the row takes the focus; an editable cell hands the
        /// click to its editor (a check box changes its value), any other cell raises the view's cell click.</summary>
        internal void PulsarCelda(int h, GridColumn c)
        {
            FocusedRowHandle = h;
            var editor = Editor(c);
            if (!c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly || editor == null || editor is RepositoryItemTextEdit)
            {
                CeldaPulsada(h, c);
                return;
            }
            if (editor is RepositoryItemCheckEdit chk)
            {
                DataRowView f = Filas[h];
                object antes = Valor(f, c);
                object despues = Equals(antes, chk.ValueChecked) ? chk.ValueUnchecked : chk.ValueChecked;
                if (!chk.LanzarCambio(this, antes, despues)) return;
                CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(h, c, despues));
                if (f.Row.RowState != DataRowState.Deleted && f.Row.RowState != DataRowState.Detached) f.Row[c.FieldName] = despues;
                chk.LanzarMarcado(this);
            }
            else editor.LanzarClick(this);
            GridControl?.Invalidate();
        }

        internal virtual void CeldaPulsada(int h, GridColumn c) { }

        /// <summary>Paints one cell: a picture, a button, a check box or the value's text.</summary>
        internal void PintarCelda(Graphics g, Rectangle r, DataRowView f, GridColumn c, AppearanceObject a)
        {
            using (var fondo = new SolidBrush(a.BackColor)) g.FillRectangle(fondo, r);
            object valor = Valor(f, c);
            var editor = Editor(c);
            var interior = Rectangle.Inflate(r, -2, -2);
            if (editor is RepositoryItemPictureEdit pic)
            {
                if (valor is Image im) PintarImagen(g, im, interior);
                else TextRenderer.DrawText(g, pic.NullText, a.Font, interior, a.ForeColor);
            }
            else if (editor is RepositoryItemButtonEdit btn)
            {
                var b = btn.Buttons.FirstOrDefault();
                ControlPaint.DrawButton(g, interior, ButtonState.Normal);
                if (b?.ImageOptions.Image != null) PintarImagen(g, b.ImageOptions.Image, Rectangle.Inflate(interior, -2, -2));
                TextRenderer.DrawText(g, b?.Caption ?? "", a.Font, interior, Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            else if (editor is RepositoryItemCheckEdit chk)
            {
                bool marcado = Equals(valor, chk.ValueChecked);
                var caja = new Rectangle(interior.X + (interior.Width - 14) / 2, interior.Y + (interior.Height - 14) / 2, 14, 14);
                ControlPaint.DrawCheckBox(g, caja, marcado ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
                var im = marcado ? chk.ImageOptions.ImageChecked : chk.ImageOptions.ImageUnchecked;
                if (im != null) PintarImagen(g, im, interior);
            }
            else
            {
                var alinear = a.TextOptions.HAlignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter
                            : a.TextOptions.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
                TextRenderer.DrawText(g, c.DisplayFormat.Formatear(valor), a.Font, interior, a.ForeColor,
                    alinear | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
            }
        }

        internal static void PintarImagen(Graphics g, Image im, Rectangle r)
        {
            if (r.Width <= 0 || r.Height <= 0) return;
            float escala = Math.Min(1f, Math.Min((float)r.Width / im.Width, (float)r.Height / im.Height));
            int w = (int)(im.Width * escala), h = (int)(im.Height * escala);
            g.DrawImage(im, r.X + (r.Width - w) / 2, r.Y + (r.Height - h) / 2, w, h);
        }

        /// <summary>The base look of a row: the view's row appearance over white, black and the control's font.</summary>
        internal AppearanceObject AparienciaFila()
        {
            var a = new AppearanceObject { BackColor = Color.White, ForeColor = Color.Black, Font = GridControl?.Font ?? Control.DefaultFont };
            return Appearance.Row.Sobre(a);
        }
    }
}
