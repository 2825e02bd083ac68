// Stand-in for DevExpress, which no registry serves: the state of a grid row or cell being painted.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    [Flags]
    public enum GridRowCellState
    {
        Default = 0,
        Focused = 1,
        Selected = 2
    }
}
