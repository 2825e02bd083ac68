// Stand-in for DevExpress, which no registry serves: a visitor over the criteria operators, as a where-clause generator walks them.
namespace DevExpress.Data.Filtering
{
    public interface ICriteriaVisitor<T>
    {
        T Visit(OperandValue theOperand);
        T Visit(BinaryOperator theOperator);
        T Visit(GroupOperator theOperator);
        T Visit(UnaryOperator theOperator);
    }
}
