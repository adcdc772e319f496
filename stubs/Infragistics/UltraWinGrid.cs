// Stands in for the Infragistics control suite (Infragistics.Win.UltraWinGrid.UltraGrid): a grid that
// shows and edits the rows of a DataSet table (DataSource + DataMember), a DataTable or a list. It is a
// DataGridView: the designer's bands and columns become DataGridView columns bound to the table's
// DefaultView, so filling, clearing and refilling the table show at once.
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public delegate void CellEventHandler(object sender, CellEventArgs e);

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }

    public partial class UltraGrid : DataGridView, ISupportInitialize
    {
        object dataSource;
        string dataMember = "";
        bool initializing;

        public UltraGrid()
        {
            DisplayLayout = new UltraGridLayout();
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersWidth = 25;
        }

        public UltraGridLayout DisplayLayout { get; }

        /// <summary>Raised after an edited value has been written to the row (user commit or code).</summary>
        public event CellEventHandler AfterCellUpdate;

        public new object DataSource { get => dataSource; set { dataSource = value; Bind(); } }
        public new string DataMember { get => dataMember; set { dataMember = value ?? ""; Bind(); } }

        void ISupportInitialize.BeginInit() => initializing = true;
        void ISupportInitialize.EndInit() { initializing = false; Bind(); }

        /// <summary>Rebuilds the columns from band 0 and binds them to the data source's list.</summary>
        internal void Bind()
        {
            if (initializing) return;
            base.DataSource = null;
            base.Columns.Clear();
            object list = dataSource is DataSet ds ? ds.Tables[dataMember]?.DefaultView
                        : dataSource is DataTable dt ? dt.DefaultView : dataSource;
            if (list == null) return;
            UltraGridBand band = DisplayLayout.SyncBand(list, dataMember);
            AutoSizeColumnsMode = DisplayLayout.AutoFitStyle == AutoFitStyle.ResizeAllColumns
                ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            foreach (UltraGridColumn c in band.Columns.OrderBy(c => c.Header.VisiblePosition)) base.Columns.Add(c.CreateGridColumn());
            base.DataSource = list;
        }

        internal UltraGridRow RowFor(DataGridViewRow row)
            => row.Tag as UltraGridRow ?? (UltraGridRow)(row.Tag = new UltraGridRow(this, row));

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                AfterCellUpdate?.Invoke(this, new CellEventArgs(RowFor(base.Rows[e.RowIndex]).Cells[base.Columns[e.ColumnIndex].Name]));
        }

        // A value the editor cannot show (e.g. a combo id with no item) is left as it is, without a dialog.
        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
            => base.OnDataError(false, e);
    }
}
