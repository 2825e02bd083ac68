// Stand-in for DevExpress, which no registry serves: a dragged row being dropped in a vertical grid; the handler's Effect is what the drop does.
using System.Drawing;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid.Events
{
    public class EndDragRowEventArgs : DragRowEventArgs
    {
        public EndDragRowEventArgs(BaseRow row, Point screenLocation, RowDragEffect effect) : base(row, screenLocation, effect)
        {
        }

        public bool Canceled { get; set; }
    }
}
