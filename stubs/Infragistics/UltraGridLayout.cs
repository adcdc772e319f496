// Stands in for the Infragistics control suite (Infragistics.Win.UltraWinGrid): the grid's layout,
// bands, columns and overrides as the designer declares them. UltraGrid turns a band's columns into
// DataGridView columns when it binds; changing a column afterwards updates its DataGridView column.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum AutoFitStyle { None, ResizeAllColumns }
    public enum AllowAddNew { Default, No, Yes }

    public partial class UltraGridLayout
    {
        internal UltraGridLayout() { Bands = new BandsCollection(this); }
        public BandsCollection Bands { get; }
        public BandsCollection BandsSerializer => Bands;
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public ColScrollRegionsCollection ColScrollRegions { get; } = new ColScrollRegionsCollection();
        public AutoFitStyle AutoFitStyle { get; set; }

        /// <summary>Band 0 with a column for every field of the list's items (declared columns kept).</summary>
        internal UltraGridBand SyncBand(object list, string key)
        {
            if (Bands.Count == 0) Bands.Add(new UltraGridBand(key, -1));
            UltraGridBand band = Bands[0];
            foreach (UltraGridColumn c in band.Columns) c.Field = null;
            foreach (PropertyDescriptor p in ListBindingHelper.GetListItemProperties(list))
            {
                if (!band.Columns.Contains(p.Name)) band.Columns.Add(new UltraGridColumn(p.Name) { Header = { VisiblePosition = band.Columns.Count } });
                band.Columns[p.Name].Field = p;
            }
            return band;
        }
    }

    public class BandsCollection : KeyedCollection<string, UltraGridBand>
    {
        readonly UltraGridLayout layout;
        internal BandsCollection(UltraGridLayout layout) : base(StringComparer.OrdinalIgnoreCase) { this.layout = layout; }
        protected override string GetKeyForItem(UltraGridBand item) => item.Key;
        protected override void InsertItem(int index, UltraGridBand item) { item.Layout = layout; base.InsertItem(index, item); }
    }

    public partial class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex) { Key = key ?? ""; Columns = new ColumnsCollection(this); }
        public string Key { get; }
        public ColumnsCollection Columns { get; }
        public UltraGridLayout Layout { get; internal set; }
    }

    public class ColumnsCollection : KeyedCollection<string, UltraGridColumn>
    {
        readonly UltraGridBand band;
        internal ColumnsCollection(UltraGridBand band) : base(StringComparer.OrdinalIgnoreCase) { this.band = band; }
        protected override string GetKeyForItem(UltraGridColumn item) => item.Key;
        protected override void InsertItem(int index, UltraGridColumn item) { item.Band = band; base.InsertItem(index, item); }
        public void AddRange(object[] columns) { foreach (UltraGridColumn c in columns) Add(c); }
    }

    public partial class UltraGridColumn
    {
        bool hidden;
        int width = 100;

        public UltraGridColumn(string key) { Key = key; Header = new ColumnHeader(this); }
        public string Key { get; }
        public UltraGridBand Band { get; internal set; }
        public ColumnHeader Header { get; }
        public Appearance CellAppearance { get; set; } = new Appearance();
        public bool Hidden { get => hidden; set { hidden = value; Apply(); } }
        public int Width { get => width; set { width = value; Apply(); } }
        /// <summary>An UltraCombo here makes the cells show its DisplayMember and store its ValueMember.</summary>
        public object EditorComponent { get; set; }

        /// <summary>The data field this column shows; null for a column the data does not have.</summary>
        internal PropertyDescriptor Field { get; set; }
        /// <summary>The DataGridView column made for this column by the last bind.</summary>
        internal DataGridViewColumn GridColumn { get; private set; }

        internal DataGridViewColumn CreateGridColumn()
        {
            DataGridViewColumn c;
            if (EditorComponent is UltraCombo combo) c = combo.CreateGridColumn();
            else if (Field?.PropertyType == typeof(bool)) c = new DataGridViewCheckBoxColumn();
            else c = new DataGridViewTextBoxColumn { CellTemplate = new CeldaTexto() };
            c.Name = Key;
            c.DataPropertyName = Field?.Name ?? "";
            GridColumn = c;
            Apply();
            return c;
        }

        internal void Apply()
        {
            if (GridColumn == null) return;
            GridColumn.HeaderText = Header.Caption ?? Key;
            GridColumn.Visible = !hidden;
            if (Band?.Layout?.AutoFitStyle == AutoFitStyle.ResizeAllColumns) GridColumn.FillWeight = Math.Max(width, 1);
            else GridColumn.Width = Math.Max(width, 5);
        }
    }

    /// <summary>A text cell that the user empties hands on DBNull when its table column allows nulls.</summary>
    class CeldaTexto : DataGridViewTextBoxCell
    {
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            => "".Equals(formattedValue) && (DataGridView.DataSource as DataView)?.Table.Columns[OwningColumn.DataPropertyName]?.AllowDBNull == true
               ? DBNull.Value : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
    }

    public partial class ColumnHeader
    {
        readonly UltraGridColumn column;
        string caption;
        internal ColumnHeader(UltraGridColumn column) { this.column = column; }
        public string Caption { get => caption; set { caption = value; column.Apply(); } }
        public int VisiblePosition { get; set; }
    }

    public partial class UltraGridOverride
    {
        public AllowAddNew AllowAddNew { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
    }

    public class ColScrollRegion
    {
        public ColScrollRegion(int width) { Width = width; }
        public int Width { get; set; }
    }

    public class ColScrollRegionsCollection : Collection<ColScrollRegion> { }
}
