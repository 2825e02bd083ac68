// Stand-in for DevExpress, which no registry serves: where row totals stand.
namespace DevExpress.XtraPivotGrid
{
    public enum PivotRowTotalsLocation
    {
        Near,
        Far,
        Tree
    }
}
