/*
 * Keeps a DevExpress GridView's focus display off until the user clicks the grid. The constructor
 * hooks the view's row-indicator drawing and mouse-down events. While allowFocus is false, the
 * indicator image is blanked. The first mouse-down calls SetAllowFocus(true), which turns on the
 * focus rectangle and the focused appearances.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;

namespace AyudaFocus
{
    class GridFocusHelper
    {
        private GridView view;
        /// <summary>
        /// Starts false, so the indicator image stays blank until a mouse-down or a
        /// SetAllowFocus(true) call.
        /// </summary>
        private bool allowFocus;

        public GridFocusHelper(GridView view_)
        {
            view = view_;
            view.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(view_CustomDrawRowIndicator);
            view.MouseDown += new MouseEventHandler(view_MouseDown);
        }

        private void view_MouseDown(object sender, MouseEventArgs e)
        {
            if (!this.allowFocus)
            {
                this.SetAllowFocus(true);
            }
        }

        private void view_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (!this.allowFocus)
            {
                // An ImageIndex of -1 draws no image, which hides the focused-row arrow in the
                // indicator.
                e.Info.ImageIndex = -1;
            }
        }

        public void SetAllowFocus(bool value)
        {
            this.allowFocus = value;
            if (value)
            {
                view.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            }
            else
            {
                view.FocusRectStyle = DrawFocusRectStyle.None;
            }
            view.OptionsSelection.EnableAppearanceFocusedCell = value;
            view.OptionsSelection.EnableAppearanceFocusedRow = value;
            view.OptionsSelection.EnableAppearanceHideSelection = value;
        }
    }
}
