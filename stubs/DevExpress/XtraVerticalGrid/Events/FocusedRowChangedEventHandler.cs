// Stand-in for DevExpress, which no registry serves: handles a change of a vertical grid's focused row.
namespace DevExpress.XtraVerticalGrid.Events
{
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
}
