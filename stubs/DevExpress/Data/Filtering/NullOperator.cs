// Stand-in for DevExpress, which no registry serves: whether an operand is null.
namespace DevExpress.Data.Filtering
{
    public class NullOperator : UnaryOperator
    {
        public NullOperator(CriteriaOperator operand)
            : base(UnaryOperatorType.IsNull, operand)
        {
        }
    }
}
