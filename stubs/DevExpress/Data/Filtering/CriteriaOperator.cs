// Stand-in for DevExpress, which no registry serves: a filter criterion that XPO collections and sessions evaluate against objects in memory.
using System;
using System.Collections;
using System.Globalization;

namespace DevExpress.Data.Filtering
{
    public abstract class CriteriaOperator
    {
        /// <summary>Criteria text is parsed.</summary>
        public static explicit operator CriteriaOperator(string criteria) => Parse(criteria);

        /// <summary>Parses the criteria language (comparisons, And/Or/Not, Is Null, ? parameters).</summary>
        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            return CriteriaParser.Parse(criteria, parameters);
        }

        /// <summary>The criterion in the criteria language; empty for none.</summary>
        public static string ToString(CriteriaOperator criteria)
        {
            return ReferenceEquals(criteria, null) ? string.Empty : criteria.ToString();
        }

        public static bool ReferenceEquals(CriteriaOperator a, CriteriaOperator b)
        {
            return object.ReferenceEquals(a, b);
        }

        /// <summary>The value of this operand or the truth of this condition for one object.</summary>
        public abstract object Evaluate(object target);

        /// <summary>True when the object meets the criterion; a null criterion lets every object pass.</summary>
        public static bool Fit(CriteriaOperator criteria, object target)
        {
            if (ReferenceEquals(criteria, null))
                return true;
            return criteria.Evaluate(target) is bool b && b;
        }

        internal static int Compare(object left, object right)
        {
            if (left == null && right == null) return 0;
            if (left == null) return -1;
            if (right == null) return 1;
            if (left is Guid g && right is string s) return g.CompareTo(new Guid(s));
            if (left is string s2 && right is Guid g2) return new Guid(s2).CompareTo(g2);
            if (IsNumber(left) && IsNumber(right))
                return Convert.ToDecimal(left, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(right, CultureInfo.InvariantCulture));
            if (left.GetType().IsEnum && !right.GetType().IsEnum)
                right = Enum.ToObject(left.GetType(), right);
            if (left is IComparable c && left.GetType() == right.GetType())
                return c.CompareTo(right);
            return string.Compare(Convert.ToString(left, CultureInfo.InvariantCulture), Convert.ToString(right, CultureInfo.InvariantCulture), StringComparison.Ordinal);
        }

        internal static bool IsNumber(object value)
        {
            return value is int || value is long || value is short || value is byte || value is decimal || value is double || value is float || value is uint || value is ulong;
        }

        internal static object ReadPath(object target, string path)
        {
            object current = target;
            foreach (string part in path.Split('.'))
            {
                if (current == null) return null;
                if (part == "This") continue;
                // XPO's service column: the mark of a deferred deletion, null while the object is not deleted.
                if (part == Xpo.Metadata.Helpers.GCRecordField.StaticName && current is Xpo.XPBaseObject persistent)
                {
                    current = persistent.GCRecord;
                    continue;
                }
                var property = current.GetType().GetProperty(part);
                if (property != null)
                {
                    current = property.GetValue(current, null);
                    continue;
                }
                var field = current.GetType().GetField(part, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.IgnoreCase);
                if (field == null) throw new InvalidOperationException("The property '" + part + "' does not exist on " + current.GetType().FullName + ".");
                current = field.GetValue(current);
            }
            return current;
        }
    }
}
