// Stand-in for DevExpress, which no registry serves: the parts of a table view a point can be over.
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest
    {
        None,
        RowCell,
        Row,
        RowIndicator,
        Column,
        ColumnButton,
        ColumnEdge,
        GroupPanel,
        EmptyRow,
        FilterPanel
    }
}
