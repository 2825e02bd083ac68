// Stand-in for DevExpress, which no registry serves: where the data field headers stand.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridOptionsDataField
    {
        public PivotDataArea Area { get; set; }
        public int AreaIndex { get; set; } = -1;
    }
}
