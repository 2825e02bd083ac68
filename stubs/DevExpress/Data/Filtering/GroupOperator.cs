// Stand-in for DevExpress, which no registry serves: several criteria joined by And or Or.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Data.Filtering
{
    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator()
        {
        }

        /// <summary>The operands joined by And.</summary>
        public GroupOperator(params CriteriaOperator[] operands)
            : this(GroupOperatorType.And, operands)
        {
        }

        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands)
        {
            OperatorType = type;
            Operands.AddRange(operands.Where(o => !ReferenceEquals(o, null)));
        }

        public GroupOperatorType OperatorType { get; set; }

        public List<CriteriaOperator> Operands { get; } = new List<CriteriaOperator>();

        public override object Evaluate(object target)
        {
            if (OperatorType == GroupOperatorType.And)
                return Operands.All(o => Fit(o, target));
            return Operands.Any(o => Fit(o, target));
        }

        public override string ToString()
        {
            return "(" + string.Join(OperatorType == GroupOperatorType.And ? " And " : " Or ", Operands) + ")";
        }
    }
}
