// Stand-in for DevExpress, which no registry serves: a conditional format that draws each value as a bar; kept as set.
namespace DevExpress.XtraEditors
{
    public class FormatConditionRuleDataBar : FormatConditionRuleBase
    {
        public string PredefinedName { get; set; }
        public bool DrawAxis { get; set; } = true;
    }
}
