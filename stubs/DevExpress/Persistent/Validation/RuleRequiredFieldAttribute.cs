// Stand-in for DevExpress, which no registry serves: a rule that a member has a value.
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;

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

        /// <summary>Broken by no value: null or a text of blanks.</summary>
        internal override string Check(object target, IMemberInfo member, IObjectSpace objectSpace)
        {
            object value = member.GetValue(target);
            return value == null || value is string text && text.Trim().Length == 0 ? Message(Caption(member) + " must have a value.") : null;
        }
    }
}
