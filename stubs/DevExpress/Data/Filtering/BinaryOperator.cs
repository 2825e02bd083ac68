// Stand-in for DevExpress, which no registry serves: a comparison of two operands.
using System;
using System.Text.RegularExpressions;

namespace DevExpress.Data.Filtering
{
    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator()
        {
        }

        public BinaryOperator(string propertyName, object value)
            : this(propertyName, value, BinaryOperatorType.Equal)
        {
        }

        public BinaryOperator(string propertyName, object value, BinaryOperatorType type)
            : this(new OperandProperty(propertyName), new OperandValue(value), type)
        {
        }

        public BinaryOperator(CriteriaOperator leftOperand, CriteriaOperator rightOperand, BinaryOperatorType type)
        {
            LeftOperand = leftOperand;
            RightOperand = rightOperand;
            OperatorType = type;
        }

        public CriteriaOperator LeftOperand { get; set; }

        public CriteriaOperator RightOperand { get; set; }

        public BinaryOperatorType OperatorType { get; set; }

        public override object Evaluate(object target)
        {
            object left = LeftOperand?.Evaluate(target);
            object right = RightOperand?.Evaluate(target);
            switch (OperatorType)
            {
                case BinaryOperatorType.Equal: return (left == null || right == null) ? left == right : Compare(left, right) == 0;
                case BinaryOperatorType.NotEqual: return (left == null || right == null) ? left != right : Compare(left, right) != 0;
                case BinaryOperatorType.Greater: return Compare(left, right) > 0;
                case BinaryOperatorType.Less: return Compare(left, right) < 0;
                case BinaryOperatorType.LessOrEqual: return Compare(left, right) <= 0;
                case BinaryOperatorType.GreaterOrEqual: return Compare(left, right) >= 0;
                case BinaryOperatorType.Like:
                    if (left == null || right == null) return false;
                    string pattern = "^" + Regex.Escape(right.ToString()).Replace("%", ".*").Replace("_", ".") + "$";
                    return Regex.IsMatch(left.ToString(), pattern, RegexOptions.IgnoreCase);
            }
            throw new NotSupportedException(OperatorType.ToString());
        }

        public override string ToString()
        {
            string op = OperatorType == BinaryOperatorType.Equal ? "=" : OperatorType == BinaryOperatorType.NotEqual ? "<>"
                : OperatorType == BinaryOperatorType.Greater ? ">" : OperatorType == BinaryOperatorType.Less ? "<"
                : OperatorType == BinaryOperatorType.LessOrEqual ? "<=" : OperatorType == BinaryOperatorType.GreaterOrEqual ? ">=" : "Like";
            return LeftOperand + " " + op + " " + RightOperand;
        }
    }
}
