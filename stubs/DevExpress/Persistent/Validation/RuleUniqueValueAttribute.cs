// Stand-in for DevExpress, which no registry serves: a rule that no other object has the member's value.
using System;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;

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

        /// <summary>Broken when another object has the same value (an empty value is the required rule's).</summary>
        internal override string Check(object target, IMemberInfo member, IObjectSpace objectSpace)
        {
            object value = member.GetValue(target);
            return value != null && Others(target, objectSpace).Any(o => Equals(member.GetValue(o), value)) ? Message(Caption(member) + " must be unique.") : null;
        }
    }
}
