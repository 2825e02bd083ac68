// Stand-in for DevExpress, which no registry serves: the areas of a pivot grid a field stands in.
namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea
    {
        RowArea,
        ColumnArea,
        FilterArea,
        DataArea
    }
}
