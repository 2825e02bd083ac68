// Stand-in for DevExpress, which no registry serves: which totals a field shows.
namespace DevExpress.XtraPivotGrid
{
    public enum PivotTotalsVisibility
    {
        AutomaticTotals,
        CustomTotals,
        None
    }
}
