// Stand-in for DevExpress, which no registry serves: handles a view's context menu about to show.
namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
}
