// Stand-in for DevExpress, which no registry serves: a rule that no other object has the same values in the listed members.
using System;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;

namespace DevExpress.Persistent.Validation
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = true)]
    public sealed class RuleCombinationOfPropertiesIsUniqueAttribute : RuleBaseAttribute
    {
        public RuleCombinationOfPropertiesIsUniqueAttribute(string id, DefaultContexts targetContexts, string targetProperties)
            : base(id, targetContexts)
        {
            TargetProperties = targetProperties;
        }

        /// <summary>The members' names, separated by commas.</summary>
        public string TargetProperties { get; }

        internal override string Check(object target, IMemberInfo member, IObjectSpace objectSpace)
        {
            ITypeInfo typeInfo = XafTypesInfo.Instance.FindTypeInfo(target.GetType());
            var members = TargetProperties.Split(',').Select(name => typeInfo.FindMember(name.Trim())).ToList();
            return Others(target, objectSpace).Any(o => members.All(m => Equals(m.GetValue(o), m.GetValue(target))))
                ? Message(string.Join(", ", members.Select(Caption)) + " must be unique together.") : null;
        }
    }
}
