// Stand-in for DevExpress, which no registry serves: how a style format condition compares a cell's value.
namespace DevExpress.XtraGrid
{
    public enum FormatConditionEnum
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
