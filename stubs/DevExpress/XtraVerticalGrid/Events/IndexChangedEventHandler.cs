// Stand-in for DevExpress, which no registry serves: handles a change of the focused record.
namespace DevExpress.XtraVerticalGrid.Events
{
    public delegate void IndexChangedEventHandler(object sender, IndexChangedEventArgs e);
}
