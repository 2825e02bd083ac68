// Stand-in for DevExpress, which no registry serves: a rule that compares an editor's value with one or two values (IsNotBlank, Greater, Between ...).
using System;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class ConditionValidationRule : ValidationRule
    {
        public ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }

        public override bool Validate(System.Windows.Forms.Control control, object value)
        {
            string text = value == null || value == DBNull.Value ? "" : Convert.ToString(value);
            switch (ConditionOperator)
            {
                case ConditionOperator.IsBlank: return text.Trim().Length == 0;
                case ConditionOperator.IsNotBlank: return text.Trim().Length > 0;
                case ConditionOperator.Equals: return Compare(value, Value1) == 0;
                case ConditionOperator.NotEquals: return Compare(value, Value1) != 0;
                case ConditionOperator.Greater: return Compare(value, Value1) > 0;
                case ConditionOperator.GreaterOrEqual: return Compare(value, Value1) >= 0;
                case ConditionOperator.Less: return Compare(value, Value1) < 0;
                case ConditionOperator.LessOrEqual: return Compare(value, Value1) <= 0;
                case ConditionOperator.Between: return Compare(value, Value1) >= 0 && Compare(value, Value2) <= 0;
                case ConditionOperator.NotBetween: return Compare(value, Value1) < 0 || Compare(value, Value2) > 0;
                case ConditionOperator.BeginsWith: return text.StartsWith(Convert.ToString(Value1));
                case ConditionOperator.EndsWith: return text.EndsWith(Convert.ToString(Value1));
                case ConditionOperator.Contains: return text.Contains(Convert.ToString(Value1));
                case ConditionOperator.NotContains: return !text.Contains(Convert.ToString(Value1));
                default: return true;
            }
        }

        /// <summary>Numbers compare as numbers, other values as text.</summary>
        private static int Compare(object value, object other)
        {
            if (decimal.TryParse(Convert.ToString(value), out decimal a) && decimal.TryParse(Convert.ToString(other), out decimal b))
                return a.CompareTo(b);
            return string.Compare(Convert.ToString(value), Convert.ToString(other), StringComparison.CurrentCulture);
        }
    }
}
