// Stand-in for DevExpress, which no registry serves: the one-operand operations of a criterion.
namespace DevExpress.Data.Filtering
{
    public enum UnaryOperatorType
    {
        Not,
        IsNull,
        Minus,
        Plus
    }
}
