// Stand-in for DevExpress, which no registry serves: a rule that a member has a value.
using System;

namespace DevExpress.Persistent.Validation
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class, Inherited = true, AllowMultiple = true)]
    public sealed class RuleRequiredFieldAttribute : RuleBaseAttribute
    {
        public RuleRequiredFieldAttribute()
        {
        }

        public RuleRequiredFieldAttribute(string id, DefaultContexts targetContexts)
            : base(id, targetContexts)
        {
        }

        public RuleRequiredFieldAttribute(string id, DefaultContexts targetContexts, string messageTemplate)
            : base(id, targetContexts, messageTemplate)
        {
        }
    }
}
