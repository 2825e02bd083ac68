// Stand-in for DevExpress, which no registry serves: the comparison of a value format rule.
namespace DevExpress.XtraEditors
{
    public enum FormatCondition
    {
        None,
        Equal,
        NotEqual,
        Between,
        NotBetween,
        Less,
        Greater,
        GreaterOrEqual,
        LessOrEqual,
        Expression
    }
}
