// Stand-in for DevExpress, which no registry serves: an appearance a field's cells take when they meet a condition.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridStyleFormatCondition
    {
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.XtraGrid.FormatConditionEnum Condition { get; set; }
        public PivotGridField Field { get; set; }
        public string FieldName { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
    }
}
