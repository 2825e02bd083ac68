// Stand-in for DevExpress, which no registry serves: a row being dragged in a vertical grid, where it is and what dropping it would do.
using System;
using System.Drawing;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid.Events
{
    public class DragRowEventArgs : EventArgs
    {
        public DragRowEventArgs(BaseRow row, Point screenLocation, RowDragEffect effect)
        {
            Row = row;
            ScreenLocation = screenLocation;
            Effect = effect;
        }

        public BaseRow Row { get; }
        public Point ScreenLocation { get; }
        public RowDragEffect Effect { get; set; }
    }
}
