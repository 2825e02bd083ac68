// Stand-in for DevExpress, which no registry serves: handles a row being dragged in a vertical grid.
namespace DevExpress.XtraVerticalGrid.Events
{
    public delegate void DragRowEventHandler(object sender, DragRowEventArgs e);
}
