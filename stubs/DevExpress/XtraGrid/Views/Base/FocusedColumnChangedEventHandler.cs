// Stand-in for DevExpress, which no registry serves: handles a change of the focused column.
namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);
}
