// Stand-in for DevExpress, which no registry serves: what a field sorts its values by.
namespace DevExpress.XtraPivotGrid
{
    public enum PivotSortMode
    {
        Default,
        Value,
        DisplayText,
        Custom,
        Key,
        None
    }
}
