// Stand-in for DevExpress, which no registry serves: the row that took the focus of a vertical grid, and the one that had it.
using System;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid.Events
{
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(BaseRow row, BaseRow oldRow)
        {
            Row = row;
            OldRow = oldRow;
        }

        public BaseRow Row { get; }
        public BaseRow OldRow { get; }
    }
}
