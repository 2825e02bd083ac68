/*
 * Highlights the grid row under the mouse pointer. Mouse movement over the grid's default view is
 * hit-tested into HotTrackRow, whose setter refreshes the previous and the new row so the
 * RowCellStyle handler repaints them. That handler paints the hot row in the chosen color unless
 * it is focused, and can also shade read-only columns of unfocused rows light gray. Each
 * EnableHotTracking call subscribes another set of handlers.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace ValmeDor.Controls
{
    internal class GridViewHotTracker
    {
        private readonly GridView _gridView;
        private readonly GridControl _gridControl;
        private readonly bool _enabledReadOnlyAppearance;
        private int HotTrackRow
        {
            get => _hotTrackRow;
            set
            {
                if (_hotTrackRow != value)
                {
                    int old = _hotTrackRow;
                    _hotTrackRow = value;
                    // Focused rows are never recolored by the style handler, so they are not
                    // refreshed.
                    if (old != _gridView.FocusedRowHandle)
                        _gridView.RefreshRow(old);
                    if (_hotTrackRow != _gridView.FocusedRowHandle)
                        _gridView.RefreshRow(_hotTrackRow);
                    _gridControl.Cursor = _hotTrackRow >= 0 ? Cursors.Default : Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Stands for no hot row; it is set whenever the pointer is outside a row cell or leaves
        /// the grid.
        /// </summary>
        private int _hotTrackRow = int.MinValue;

        internal GridViewHotTracker(GridControl gridControl, GridView gridView, bool enableReadOnlyAppearance)
        {
            _gridView = gridView;
            _gridControl = gridControl;
            _enabledReadOnlyAppearance = enableReadOnlyAppearance;
        }

        public void EnableHotTracking(Color color)
        {
            _gridControl.DefaultView.MouseMove += (sender, e) =>
            {
                GridView view = sender as GridView;
                
                GridHitInfo info = view.CalcHitInfo(new Point(e.X, e.Y));
                if (info.InRowCell)
                    HotTrackRow = info.RowHandle;
                else
                    HotTrackRow = int.MinValue;
            };

            _gridControl.MouseLeave += (a, e) => HotTrackRow = int.MinValue;

            _gridView.RowCellStyle += (sender, e) =>
            {
                // The hot-row color wins over read-only shading, and a focused row keeps the
                // grid's own focus appearance.
                if (e.RowHandle == HotTrackRow && _gridView.FocusedRowHandle != HotTrackRow)
                    e.Appearance.BackColor = color;
                else if (_enabledReadOnlyAppearance && e.Column.OptionsColumn.ReadOnly &&
                         e.RowHandle != (sender as GridView).FocusedRowHandle)
                    e.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            };
        }
    }
}
