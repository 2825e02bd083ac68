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
            bool holds;
            string verb;
            switch (OperatorType)
            {
                case StringComparisonType.Contains: holds = value.Contains(operand); verb = "contain"; break;
                case StringComparisonType.EndsWith: holds = value.EndsWith(operand, StringComparison.Ordinal); verb = "end with"; break;
                case StringComparisonType.Equals: holds = value == operand; verb = "equal"; break;
                case StringComparisonType.NotEquals: holds = value != operand; verb = "not equal"; break;
                default: holds = value.StartsWith(operand, StringComparison.Ordinal); verb = "start with"; break;
            }
            return holds ? null : Message(string.Format("{0} must {1} \"{2}\".", Caption(member), verb, operand));
        }
    }
}
