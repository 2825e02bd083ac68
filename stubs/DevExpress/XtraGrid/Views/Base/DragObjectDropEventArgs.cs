// Stand-in for DevExpress, which no registry serves: a column or band dropped by the user.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    public class DragObjectDropEventArgs : EventArgs
    {
    }
}
