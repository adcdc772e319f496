// Stands in for the Infragistics grid and numeric editor (Infragistics.Win.UltraWinGrid,
// UltraWinEditors) as the V1 monitor uses them on top of the other slices: the active row, the selected
// rows, SelectionDrag (raised when the mouse drags from a selected row) and the editor's NumericType,
// which is only stored.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public partial class UltraGrid
    {
        Rectangle zonaArrastre = Rectangle.Empty;

        /// <summary>Raised once per press when the mouse leaves the drag box around a selected row.</summary>
        public event CancelEventHandler SelectionDrag;

        /// <summary>The row of the current cell, or null.</summary>
        public UltraGridRow ActiveRow => CurrentRow == null ? null : RowFor(CurrentRow);

        public SelectedObjects Selected => new SelectedObjects(this);

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            HitTestInfo h = HitTest(e.X, e.Y);
            bool seleccionada = h.RowIndex >= 0 && Selected.Rows.Any(r => r.Index == h.RowIndex);
            zonaArrastre = e.Button == MouseButtons.Left && seleccionada
                ? new Rectangle(new Point(e.X - SystemInformation.DragSize.Width / 2, e.Y - SystemInformation.DragSize.Height / 2), SystemInformation.DragSize)
                : Rectangle.Empty;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (zonaArrastre.IsEmpty || e.Button != MouseButtons.Left || zonaArrastre.Contains(e.Location)) return;
            zonaArrastre = Rectangle.Empty;
            SelectionDrag?.Invoke(this, new CancelEventArgs());
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            zonaArrastre = Rectangle.Empty;
        }
    }

    public class SelectedObjects
    {
        readonly UltraGrid grid;
        internal SelectedObjects(UltraGrid grid) { this.grid = grid; }

        /// <summary>The rows that hold a selected cell, in the order shown.</summary>
        public List<UltraGridRow> Rows => ((DataGridView)grid).SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Distinct()
                                              .OrderBy(i => i).Select(i => grid.Rows[i]).ToList();
    }
}

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Double }

    public partial class UltraNumericEditor
    {
        public NumericType NumericType { get; set; }
    }
}
