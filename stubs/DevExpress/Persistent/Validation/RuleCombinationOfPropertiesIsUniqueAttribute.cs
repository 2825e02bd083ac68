// Stand-in for DevExpress, which no registry serves: a rule that no other object has the same values in the listed members.
using System;

namespace DevExpress.Persistent.Validation
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = true)]
    public sealed class RuleCombinationOfPropertiesIsUniqueAttribute : RuleBaseAttribute
    {
        public RuleCombinationOfPropertiesIsUniqueAttribute(string id, DefaultContexts targetContexts, string targetProperties)
            : base(id, targetContexts)
        {
        }
    }
}
