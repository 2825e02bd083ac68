// Stand-in for DevExpress, which no registry serves: writes criteria constants and comparisons as T-SQL.
using System;
using System.Globalization;
using DevExpress.Data.Filtering;

namespace DevExpress.Data.Db
{
    public static class MsSqlFormatterHelper
    {
        /// <summary>A constant as a T-SQL literal: strings quoted (N'...'), dates as 'yyyy-MM-dd HH:mm:ss.fff', booleans as 1 or 0.</summary>
        public static string FormatConstant(object value, MSSqlServerVersion sqlServerVersion)
        {
            switch (value)
            {
                case null:
                    return "null";
                case string s:
                    return "N'" + s.Replace("'", "''") + "'";
                case char c:
                    return "N'" + (c == '\'' ? "''" : c.ToString()) + "'";
                case DateTime d:
                    return "'" + d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "'";
                case bool b:
                    return b ? "1" : "0";
                case Guid g:
                    return "'" + g + "'";
                case Enum e:
                    return Convert.ToInt64(e, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                default:
                    return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        public static string FormatBinary(BinaryOperatorType operatorType, string leftOperand, string rightOperand)
        {
            switch (operatorType)
            {
                case BinaryOperatorType.Equal: return "(" + leftOperand + " = " + rightOperand + ")";
                case BinaryOperatorType.NotEqual: return "(" + leftOperand + " <> " + rightOperand + ")";
                case BinaryOperatorType.Greater: return "(" + leftOperand + " > " + rightOperand + ")";
                case BinaryOperatorType.Less: return "(" + leftOperand + " < " + rightOperand + ")";
                case BinaryOperatorType.LessOrEqual: return "(" + leftOperand + " <= " + rightOperand + ")";
                case BinaryOperatorType.GreaterOrEqual: return "(" + leftOperand + " >= " + rightOperand + ")";
                case BinaryOperatorType.Like: return "(" + leftOperand + " like " + rightOperand + ")";
                default: throw new NotSupportedException(operatorType.ToString());
            }
        }
    }
}
