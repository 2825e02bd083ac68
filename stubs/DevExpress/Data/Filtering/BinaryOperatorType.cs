// Stand-in for DevExpress, which no registry serves: the comparisons a BinaryOperator makes.
namespace DevExpress.Data.Filtering
{
    public enum BinaryOperatorType
    {
        Equal,
        NotEqual,
        Greater,
        Less,
        LessOrEqual,
        GreaterOrEqual,
        Like
    }
}
