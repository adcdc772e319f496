// Stands in for the Infragistics control suite (Infragistics.Win.UltraWinGrid): a grid row and its cells,
// wrapping a DataGridViewRow. A row keeps its wrapper (in the row's Tag) until the grid reloads its rows.
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public partial class UltraGridRow
    {
        internal UltraGridRow(UltraGrid grid, DataGridViewRow row)
        {
            GridRow = row;
            Cells = new CellsCollection();
            foreach (UltraGridColumn c in grid.DisplayLayout.Bands[0].Columns) Cells.Add(new UltraGridCell(this, c));
        }
        internal DataGridViewRow GridRow { get; }
        public CellsCollection Cells { get; }
    }

    public class CellsCollection : KeyedCollection<string, UltraGridCell>
    {
        internal CellsCollection() : base(StringComparer.OrdinalIgnoreCase) { }
        protected override string GetKeyForItem(UltraGridCell item) => item.Column.Key;
    }

    public partial class UltraGridCell
    {
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; Column = column; }
        public UltraGridRow Row { get; }
        public UltraGridColumn Column { get; }
        internal DataGridViewCell GridCell => Row.GridRow.Cells[Column.Key];
        /// <summary>The row's value for this column (for a combo column, the stored ValueMember value).</summary>
        public object Value { get => GridCell.Value; set => GridCell.Value = value; }
    }
}
