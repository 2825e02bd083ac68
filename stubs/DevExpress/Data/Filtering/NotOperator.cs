// Stand-in for DevExpress, which no registry serves: the negation of a criterion.
namespace DevExpress.Data.Filtering
{
    public class NotOperator : UnaryOperator
    {
        public NotOperator(CriteriaOperator operand)
            : base(UnaryOperatorType.Not, operand)
        {
        }
    }
}
