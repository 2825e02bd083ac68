// Stand-in for DevExpress, which no registry serves: the behaviour of a pivot grid; kept as set.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridOptionsBehavior
    {
        public bool ApplyBestFitOnFieldDragging { get; set; }
        public PivotGridBestFitMode BestFitMode { get; set; }
    }
}
