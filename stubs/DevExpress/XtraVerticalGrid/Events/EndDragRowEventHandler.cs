// Stand-in for DevExpress, which no registry serves: handles a dragged row being dropped in a vertical grid.
namespace DevExpress.XtraVerticalGrid.Events
{
    public delegate void EndDragRowEventHandler(object sender, EndDragRowEventArgs e);
}
