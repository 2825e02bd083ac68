// Stand-in for DevExpress, which no registry serves: the areas a field may be dragged to.
namespace DevExpress.XtraPivotGrid
{
    [System.Flags]
    public enum PivotGridAllowedAreas
    {
        None = 0,
        RowArea = 1,
        ColumnArea = 2,
        FilterArea = 4,
        DataArea = 8,
        All = 15
    }
}
