// Stand-in for DevExpress, which no registry serves: the parts of a banded view a point can be over.
namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    public enum BandedGridHitTest
    {
        None,
        RowCell,
        Row,
        RowIndicator,
        Column,
        ColumnButton,
        Band,
        BandButton,
        GroupPanel,
        EmptyRow
    }
}
