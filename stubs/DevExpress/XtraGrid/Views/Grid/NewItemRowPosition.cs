// Stand-in for DevExpress, which no registry serves: where a table view shows the row for a new record.
namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition
    {
        None,
        Top,
        Bottom
    }
}
