// Stand-in for DevExpress, which no registry serves: the row (and its object) that took a view's focus.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedRowObjectChangedEventArgs : EventArgs
    {
        public FocusedRowObjectChangedEventArgs(int rowHandle, object row)
        {
            FocusedRowHandle = rowHandle;
            Row = row;
        }

        public int FocusedRowHandle { get; }
        public object Row { get; }
    }
}
