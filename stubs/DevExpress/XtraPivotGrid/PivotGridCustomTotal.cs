// Stand-in for DevExpress, which no registry serves: a custom total of a field: how it combines the values.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridCustomTotal
    {
        public PivotSummaryType SummaryType { get; set; } = PivotSummaryType.Sum;
        public object Tag { get; set; }
    }
}
