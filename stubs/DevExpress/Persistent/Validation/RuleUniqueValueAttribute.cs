// Stand-in for DevExpress, which no registry serves: a rule that no other object has the member's value.
using System;

namespace DevExpress.Persistent.Validation
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true, AllowMultiple = true)]
    public sealed class RuleUniqueValueAttribute : RuleBaseAttribute
    {
        public RuleUniqueValueAttribute()
        {
        }

        public RuleUniqueValueAttribute(string id, DefaultContexts targetContexts)
            : base(id, targetContexts)
        {
        }

        public RuleUniqueValueAttribute(string id, DefaultContexts targetContexts, string messageTemplate)
            : base(id, targetContexts, messageTemplate)
        {
        }
    }
}
