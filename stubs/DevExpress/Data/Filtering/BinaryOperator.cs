// Stand-in for DevExpress, which no registry serves: a comparison of two operands, or their sum, difference, product, quotient or remainder.
using System;
using System.Globalization;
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
            return Arithmetic(OperatorType, left, right);
        }

        /// <summary>
        /// Plus, Minus, Multiply, Divide or Modulo: null when an operand is null; + joins text; a date moves by a time span,
        /// and two dates give the span between them; numbers are reckoned in the wider of their types, as C# does.
        /// </summary>
        internal static object Arithmetic(BinaryOperatorType type, object left, object right)
        {
            if (left == null || right == null) return null;
            if (type == BinaryOperatorType.Plus && (left is string || right is string))
                return Convert.ToString(left, CultureInfo.InvariantCulture) + Convert.ToString(right, CultureInfo.InvariantCulture);
            if (left is DateTime date)
            {
                if (right is TimeSpan span && type == BinaryOperatorType.Plus) return date + span;
                if (right is TimeSpan span2 && type == BinaryOperatorType.Minus) return date - span2;
                if (right is DateTime other && type == BinaryOperatorType.Minus) return date - other;
            }
            if (left is TimeSpan a && right is TimeSpan b)
            {
                if (type == BinaryOperatorType.Plus) return a + b;
                if (type == BinaryOperatorType.Minus) return a - b;
            }
            if (!IsNumber(left) || !IsNumber(right))
                throw new InvalidOperationException("The criteria can't apply " + type + " to " + left.GetType().Name + " and " + right.GetType().Name + ".");
            if (left is double || left is float || right is double || right is float)
            {
                double x = Convert.ToDouble(left, CultureInfo.InvariantCulture), y = Convert.ToDouble(right, CultureInfo.InvariantCulture);
                switch (type)
                {
                    case BinaryOperatorType.Plus: return x + y;
                    case BinaryOperatorType.Minus: return x - y;
                    case BinaryOperatorType.Multiply: return x * y;
                    case BinaryOperatorType.Divide: return x / y;
                    case BinaryOperatorType.Modulo: return x % y;
                }
            }
            decimal l = Convert.ToDecimal(left, CultureInfo.InvariantCulture), r = Convert.ToDecimal(right, CultureInfo.InvariantCulture);
            bool isDecimal = left is decimal || right is decimal;
            decimal result;
            switch (type)
            {
                case BinaryOperatorType.Plus: result = l + r; break;
                case BinaryOperatorType.Minus: result = l - r; break;
                case BinaryOperatorType.Multiply: result = l * r; break;
                // Whole numbers divide as whole numbers.
                case BinaryOperatorType.Divide: result = isDecimal ? l / r : decimal.Truncate(l / r); break;
                case BinaryOperatorType.Modulo: result = l % r; break;
                default: throw new NotSupportedException(type.ToString());
            }
            if (isDecimal) return result;
            if (left is long || left is ulong || left is uint || right is long || right is ulong || right is uint) return decimal.ToInt64(result);
            return decimal.ToInt32(result);
        }

        public override string ToString()
        {
            string op = OperatorType == BinaryOperatorType.Equal ? "=" : OperatorType == BinaryOperatorType.NotEqual ? "<>"
                : OperatorType == BinaryOperatorType.Greater ? ">" : OperatorType == BinaryOperatorType.Less ? "<"
                : OperatorType == BinaryOperatorType.LessOrEqual ? "<=" : OperatorType == BinaryOperatorType.GreaterOrEqual ? ">=" : OperatorType == BinaryOperatorType.Like ? "Like" : null;
            if (op == null)
                return "(" + LeftOperand + " " + "+-*/%"[OperatorType - BinaryOperatorType.Plus] + " " + RightOperand + ")";
            return LeftOperand + " " + op + " " + RightOperand;
        }
    }
}
