// Stand-in for DevExpress, which no registry serves: a rule that a string member compares to a text.
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;

namespace DevExpress.Persistent.Validation
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true, AllowMultiple = true)]
    public sealed class RuleStringComparisonAttribute : RuleBaseAttribute
    {
        public RuleStringComparisonAttribute(string id, DefaultContexts targetContexts, StringComparisonType operatorType, string operandValue)
            : base(id, targetContexts)
        {
            OperatorType = operatorType;
            OperandValue = operandValue;
        }

        public StringComparisonType OperatorType { get; }

        public string OperandValue { get; }

        /// <summary>Broken by a text that does not compare to the operand as the operator says (case counts); an empty text is the required rule's.</summary>
        internal override string Check(object target, IMemberInfo member, IObjectSpace objectSpace)
        {
            string value = member.GetValue(target) as string;
            string operand = OperandValue ?? "";
            if (string.IsNullOrEmpty(value))
                return null;
            (bool holds, string verb) = OperatorType switch
            {
                StringComparisonType.Contains => (value.Contains(operand), "contain"),
                StringComparisonType.EndsWith => (value.EndsWith(operand, StringComparison.Ordinal), "end with"),
                StringComparisonType.Equals => (value == operand, "equal"),
                StringComparisonType.NotEquals => (value != operand, "not equal"),
                _ => (value.StartsWith(operand, StringComparison.Ordinal), "start with"),
            };
            return holds ? null : Message(string.Format("{0} must {1} \"{2}\".", Caption(member), verb, operand));
        }
    }
}
