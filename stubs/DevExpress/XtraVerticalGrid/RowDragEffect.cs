// Stand-in for DevExpress, which no registry serves: where a dragged row goes.
namespace DevExpress.XtraVerticalGrid
{
    public enum RowDragEffect
    {
        None,
        InsertBefore,
        InsertAfter,
        MoveChild,
        MoveToEnd
    }
}
