// Stand-in for DevExpress, which no registry serves: where column totals stand.
namespace DevExpress.XtraPivotGrid
{
    public enum PivotTotalsLocation
    {
        Near,
        Far
    }
}
