// Stand-in for DevExpress, which no registry serves: a conditional format of a pivot grid's data field (Measure): its rule and the cells it covers; kept as set (the stand-in grid draws no formats).
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridFormatRule
    {
        public string Name { get; set; }
        public PivotGridField Measure { get; set; }
        public DevExpress.XtraEditors.FormatConditionRuleBase Rule { get; set; }
        public object Settings { get; set; }
    }
}
