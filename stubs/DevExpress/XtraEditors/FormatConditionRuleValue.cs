// Stand-in for DevExpress, which no registry serves: a conditional format rule comparing a value with one or two others.
namespace DevExpress.XtraEditors
{
    public class FormatConditionRuleValue : FormatConditionRuleBase
    {
        public FormatCondition Condition { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
    }
}
