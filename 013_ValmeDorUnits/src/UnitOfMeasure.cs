/*
 * Describes one unit as display text plus a factor A and an offset B, with an optional currency
 * whose short name fills a "currency" placeholder in the text. Identity rests only on currency and
 * display text. Equals, == and the hash code (built from ToString) ignore A, B, the group and the
 * systems, so two units that differ only in their factors count as equal.
 */
using System.Collections.Generic;

namespace ValmeDor.Units
{
    public struct UnitOfMeasure
    {
        public List<UomSystem> UomSystemList { get; }
        public UomGroup UomGroup { get; }
        /// <summary>
        /// UomController.ConvertValue takes value * A + B to a base shared within the group and
        /// divides by the target's A after subtracting its B.
        /// </summary>
        public double A { get; }
        public double B { get; }
        public string DisplayText { get; }
        /// <summary>
        /// This is the only settable property, and changing it changes both equality and the text
        /// that ToString and GetHashCode produce.
        /// </summary>
        public Currency Currency { get; set; }
        public string Description { get; }

        public bool Equals(UnitOfMeasure other)
        {
            return other.Currency == Currency && other.DisplayText == DisplayText;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            return obj is UnitOfMeasure measure && Equals(measure);
        }
        public override int GetHashCode()
        {
            var hashCode = ToString().GetHashCode();
            return hashCode;
        }
        public override string ToString()
        {
            if (Currency == null)
            {
                return DisplayText;
            }
            // For example, the text "currency/m" with the short name "EUR" yields "EUR/m".
            var replace = DisplayText.Replace("currency", Currency.ShortName);
            return replace;
        }

        public UnitOfMeasure(string displayText, string description, UomSystem uomSystem, UomGroup uomGroup, double a = 1.0, double b = 0.0, Currency currency = null)
        {
            UomSystemList = new List<UomSystem>() { uomSystem };
            UomGroup = uomGroup;
            Description = description;
            A = a;
            B = b;
            DisplayText = displayText;
            Currency = currency;
        }

        public UnitOfMeasure(string displayText, string description, UomGroup uomGroup, double a = 1.0, double b = 0.0, Currency currency = null)
        {
            // No system is given here, so the list starts empty, and lookups that test system
            // membership will not match this unit.
            UomSystemList = new List<UomSystem>();
            UomGroup = uomGroup;
            Description = description;
            A = a;
            B = b;
            DisplayText = displayText;
            Currency = currency;
        }

        /// <summary>
        /// The items are copied, so later edits to the caller's list do not reach this unit; a null
        /// list throws when the foreach runs.
        /// </summary>
        public UnitOfMeasure(string displayText, string descrption, List<UomSystem> uomSystemList, UomGroup uomGroup, double a = 1.0, double b = 0.0, Currency currency = null)
        {
            UomSystemList = new List<UomSystem>();
            foreach (var item in uomSystemList)
            {
                UomSystemList.Add(item);
            }
            Description = descrption;
            UomGroup = uomGroup;
            A = a;
            B = b;
            DisplayText = displayText;
            Currency = currency;
        }
        public static bool operator ==(UnitOfMeasure x, UnitOfMeasure y)
        {
            return x.Currency == y.Currency && x.DisplayText == y.DisplayText;
        }
        public static bool operator !=(UnitOfMeasure x, UnitOfMeasure y)
        {
            return !(x == y);
        }
    }
}
