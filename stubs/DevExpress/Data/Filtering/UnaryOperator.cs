// Stand-in for DevExpress, which no registry serves: Not and Is Null over one operand.
using System;

namespace DevExpress.Data.Filtering
{
    public class UnaryOperator : CriteriaOperator
    {
        public UnaryOperator()
        {
        }

        public UnaryOperator(UnaryOperatorType operatorType, CriteriaOperator operand)
        {
            OperatorType = operatorType;
            Operand = operand;
        }

        public UnaryOperatorType OperatorType { get; set; }

        public CriteriaOperator Operand { get; set; }

        public override object Evaluate(object target)
        {
            object value = Operand?.Evaluate(target);
            switch (OperatorType)
            {
                case UnaryOperatorType.IsNull: return value == null;
                case UnaryOperatorType.Not: return !(value is bool b && b);
                case UnaryOperatorType.Minus: return value == null ? null : (object)(-Convert.ToDecimal(value));
                case UnaryOperatorType.Plus: return value;
            }
            throw new NotSupportedException(OperatorType.ToString());
        }

        public override string ToString()
        {
            return OperatorType == UnaryOperatorType.IsNull ? "IsNull(" + Operand + ")" : OperatorType + " (" + Operand + ")";
        }
    }
}
