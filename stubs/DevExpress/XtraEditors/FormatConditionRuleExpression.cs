// Stand-in for DevExpress, which no registry serves: a conditional format rule given by a criteria expression.
namespace DevExpress.XtraEditors
{
    public class FormatConditionRuleExpression : FormatConditionRuleBase
    {
        public string Expression { get; set; }
    }
}
