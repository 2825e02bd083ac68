// Stand-in for DevExpress, which no registry serves: the cells a pivot format rule covers: where a row field and a column field meet; kept as set.
namespace DevExpress.XtraPivotGrid
{
    public class FormatRuleFieldIntersectionSettings
    {
        public PivotGridField Row { get; set; }
        public PivotGridField Column { get; set; }
    }
}
