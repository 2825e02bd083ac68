// Stand-in for DevExpress, which no registry serves: the page settings a pivot grid prints with; kept as set.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridPageSettings
    {
        public DevExpress.Drawing.DXMargins Margins { get; set; } = new DevExpress.Drawing.DXMargins(100, 100, 100, 100);
        public bool Landscape { get; set; }
    }
}
