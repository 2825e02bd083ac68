// Stand-in for DevExpress, which no registry serves: a constant in a criterion.
using System.Globalization;

namespace DevExpress.Data.Filtering
{
    public class OperandValue : CriteriaOperator
    {
        public OperandValue()
        {
        }

        public OperandValue(object value)
        {
            Value = value;
        }

        public object Value { get; set; }

        public override object Evaluate(object target)
        {
            return Value;
        }

        public override string ToString()
        {
            if (Value == null) return "null";
            if (Value is string s) return "'" + s.Replace("'", "''") + "'";
            if (Value is System.Guid g) return "{" + g + "}";
            if (Value is System.DateTime d) return "#" + d.ToString(d.TimeOfDay.Ticks == 0 ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture) + "#";
            // A type is written as its full name, as XPO stores a Type member, and compares equal to it.
            if (Value is System.Type t) return "'" + t.FullName + "'";
            return System.Convert.ToString(Value, CultureInfo.InvariantCulture);
        }
    }
}
