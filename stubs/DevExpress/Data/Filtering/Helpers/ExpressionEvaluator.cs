// Stand-in for DevExpress, which no registry serves: tests an object against criteria, or evaluates a formula of the criteria language (CriteriaOperator.Parse) on an object.
using System.ComponentModel;

namespace DevExpress.Data.Filtering.Helpers
{
    public class ExpressionEvaluator
    {
        private readonly CriteriaOperator condition;

        public ExpressionEvaluator(PropertyDescriptorCollection properties, string criteria)
            : this(properties, CriteriaOperator.Parse(criteria))
        {
        }

        public ExpressionEvaluator(PropertyDescriptorCollection properties, CriteriaOperator criteria)
        {
            condition = criteria;
        }

        /// <summary>Whether the object meets the criteria.</summary>
        public bool Fit(object theObject)
        {
            return CriteriaOperator.Fit(condition, theObject);
        }

        /// <summary>The formula's value for the object.</summary>
        public object Evaluate(object theObject)
        {
            return condition?.Evaluate(theObject);
        }
    }
}
