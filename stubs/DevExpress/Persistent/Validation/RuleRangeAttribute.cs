// Stand-in for DevExpress, which no registry serves: a rule that a member's value lies between two bounds.
using System;
using System.Collections;
using System.Globalization;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;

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

        /// <summary>Broken by a value below the minimum or above the maximum (bounds included).</summary>
        internal override string Check(object target, IMemberInfo member, IObjectSpace objectSpace)
        {
            object value = member.GetValue(target);
            if (value == null)
                return null;
            Func<object, int> compare = bound => Comparer.Default.Compare(value, Convert.ChangeType(bound, value.GetType(), CultureInfo.InvariantCulture));
            return compare(MinimumValue) < 0 || compare(MaximumValue) > 0
                ? Message(string.Format("{0} must be from {1} to {2}.", Caption(member), MinimumValue, MaximumValue)) : null;
        }
    }
}
