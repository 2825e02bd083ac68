// Stand-in for DevExpress, which no registry serves: a field sort direction.
namespace DevExpress.XtraPivotGrid
{
    public enum PivotSortOrder
    {
        Ascending,
        Descending
    }
}
