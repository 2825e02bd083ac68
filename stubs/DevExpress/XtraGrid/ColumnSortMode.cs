// Stand-in for DevExpress, which no registry serves: whether a grid column sorts by value, display text or custom comparison.
namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode
    {
        Default,
        Value,
        Custom
    }
}
