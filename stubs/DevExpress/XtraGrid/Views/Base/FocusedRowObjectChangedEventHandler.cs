// Stand-in for DevExpress, which no registry serves: handles a change of a view's focused row object.
namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void FocusedRowObjectChangedEventHandler(object sender, FocusedRowObjectChangedEventArgs e);
}
