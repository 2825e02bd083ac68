// Stand-in for DevExpress, which no registry serves: a rule that a string member compares to a text.
using System;

namespace DevExpress.Persistent.Validation
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true, AllowMultiple = true)]
    public sealed class RuleStringComparisonAttribute : RuleBaseAttribute
    {
        public RuleStringComparisonAttribute(string id, DefaultContexts targetContexts, StringComparisonType operatorType, string operandValue)
            : base(id, targetContexts)
        {
        }
    }
}
