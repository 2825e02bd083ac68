// Stand-in for DevExpress, which no registry serves: turns a criterion into the text of a SQL where clause, operator by operator.
using System;
using System.Linq;
using DevExpress.Data.Filtering;

namespace DevExpress.Data.Db
{
    public abstract class BaseWhereGenerator : ICriteriaVisitor<string>
    {
        /// <summary>The where-clause text of the criterion; a null criterion gives null.</summary>
        public string Process(CriteriaOperator operand)
        {
            var visitor = (ICriteriaVisitor<string>)this;
            switch (operand)
            {
                case null: return null;
                case OperandProperty property: return FormatOperandProperty(property);
                case OperandValue value: return visitor.Visit(value);
                case BinaryOperator binary: return visitor.Visit(binary);
                case GroupOperator group: return visitor.Visit(group);
                case UnaryOperator unary: return visitor.Visit(unary);
                default: throw new NotSupportedException(operand.GetType().Name);
            }
        }

        protected abstract string FormatOperandProperty(OperandProperty operand);

        string ICriteriaVisitor<string>.Visit(OperandValue theOperand) => theOperand.Value == null ? "null" : Convert.ToString(theOperand.Value, System.Globalization.CultureInfo.InvariantCulture);

        string ICriteriaVisitor<string>.Visit(BinaryOperator theOperator) =>
            MsSqlFormatterHelper.FormatBinary(theOperator.OperatorType, Process(theOperator.LeftOperand), Process(theOperator.RightOperand));

        string ICriteriaVisitor<string>.Visit(GroupOperator theOperator)
        {
            var parts = theOperator.Operands.Select(Process).Where(p => p != null).ToList();
            if (parts.Count == 0) return null;
            return "(" + string.Join(theOperator.OperatorType == GroupOperatorType.And ? " and " : " or ", parts) + ")";
        }

        string ICriteriaVisitor<string>.Visit(UnaryOperator theOperator)
        {
            string operand = Process(theOperator.Operand);
            switch (theOperator.OperatorType)
            {
                case UnaryOperatorType.Not: return "not (" + operand + ")";
                case UnaryOperatorType.IsNull: return "(" + operand + " is null)";
                case UnaryOperatorType.Minus: return "-" + operand;
                default: return operand;
            }
        }
    }
}
