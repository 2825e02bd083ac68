// Stand-in for DevExpress, which no registry serves: a property of the object a criterion is evaluated on.
namespace DevExpress.Data.Filtering
{
    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty()
        {
        }

        public OperandProperty(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; set; }

        public CriteriaOperator IsNotNull()
        {
            return new UnaryOperator(UnaryOperatorType.Not, new UnaryOperator(UnaryOperatorType.IsNull, this));
        }

        public override object Evaluate(object target)
        {
            return ReadPath(target, PropertyName);
        }

        public override string ToString()
        {
            return "[" + PropertyName + "]";
        }
    }
}
