// Stand-in for DevExpress, which no registry serves: a rule that a member's value lies between two bounds.
using System;

namespace DevExpress.Persistent.Validation
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true, AllowMultiple = true)]
    public sealed class RuleRangeAttribute : RuleBaseAttribute
    {
        public RuleRangeAttribute(string id, DefaultContexts targetContexts, object minimumValue, object maximumValue)
            : base(id, targetContexts)
        {
            MinimumValue = minimumValue;
            MaximumValue = maximumValue;
        }

        public object MinimumValue { get; }

        public object MaximumValue { get; }
    }
}
