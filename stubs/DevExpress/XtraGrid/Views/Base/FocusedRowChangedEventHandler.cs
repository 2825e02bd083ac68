// Stand-in for DevExpress, which no registry serves: handles a change of a view's focused row.
namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
}
