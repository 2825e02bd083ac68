// Stand-in for DevExpress, which no registry serves: handles a custom comparison of two rows.
namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);
}
