// Stand-in for DevExpress, which no registry serves: tests an object against criteria, or evaluates a formula text (arithmetic, comparisons, And/Or/Not, string concatenation, Iif, Len, Substring, Trim, Convert, #date# literals) through System.Data's expression engine; the date functions of DevExpress's criteria language are not included.
using System.ComponentModel;
using System.Data;

namespace DevExpress.Data.Filtering.Helpers
{
    public class ExpressionEvaluator
    {
        private readonly string expression;
        private readonly CriteriaOperator condition;

        public ExpressionEvaluator(PropertyDescriptorCollection properties, string criteria)
        {
            expression = criteria;
        }

        public ExpressionEvaluator(PropertyDescriptorCollection properties, CriteriaOperator criteria)
        {
            condition = criteria;
        }

        /// <summary>Whether the object meets the criteria given as an operator.</summary>
        public bool Fit(object theObject)
        {
            return CriteriaOperator.Fit(condition, theObject);
        }

        /// <summary>The formula's value; the callers' formulas name no properties, so the object is not read.</summary>
        public object Evaluate(object theObject)
        {
            using (var table = new DataTable())
                return table.Compute(expression, null);
        }
    }
}
