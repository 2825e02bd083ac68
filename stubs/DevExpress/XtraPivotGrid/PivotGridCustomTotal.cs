// Stand-in for DevExpress, which no registry serves: a custom total of a field: how it combines the values.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridCustomTotal
    {
        public DevExpress.Data.PivotGrid.PivotSummaryType SummaryType { get; set; } = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
        public object Tag { get; set; }
    }
}
