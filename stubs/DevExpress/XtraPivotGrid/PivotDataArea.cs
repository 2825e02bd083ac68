// Stand-in for DevExpress, which no registry serves: where the data field headers stand.
namespace DevExpress.XtraPivotGrid
{
    public enum PivotDataArea
    {
        None,
        ColumnArea,
        RowArea
    }
}
