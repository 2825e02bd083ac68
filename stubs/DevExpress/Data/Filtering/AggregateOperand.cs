// Stand-in for DevExpress, which no registry serves: Count or Exists over the objects of a collection property that meet a condition.
using System.Collections;

namespace DevExpress.Data.Filtering
{
    public class AggregateOperand : CriteriaOperator
    {
        public AggregateOperand(OperandProperty collectionProperty, CriteriaOperator condition, bool exists)
        {
            CollectionProperty = collectionProperty;
            Condition = condition;
            Exists = exists;
        }

        public OperandProperty CollectionProperty { get; }

        public CriteriaOperator Condition { get; }

        /// <summary>True for Exists(), false for Count().</summary>
        public bool Exists { get; }

        public override object Evaluate(object target)
        {
            int count = 0;
            if (CollectionProperty.Evaluate(target) is IEnumerable items)
            {
                foreach (object item in items)
                {
                    if (Fit(Condition, item))
                        count++;
                }
            }
            return Exists ? (object)(count > 0) : count;
        }

        public override string ToString()
        {
            return CollectionProperty + "[" + Condition + "]." + (Exists ? "Exists()" : "Count()");
        }
    }
}
