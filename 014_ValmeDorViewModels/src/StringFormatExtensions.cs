/*
 * Turns nullable doubles into report text: null becomes "<No Data>", and other values are rounded
 * and formatted by magnitude, by a fixed decimal count, or by the separate SL scale, using the
 * current culture's separators. Small helpers add unit labels and recase strings. The file also
 * declares empty marker attributes for properties and an event delegate.
 */
using ValmeDor.Units;
using System;

namespace ValmeDor.ViewModels
{
    public static class StringFormatExtensions
    {
        /// <summary>
        /// Picks precision from the absolute value, with more decimals for smaller values.
        /// Examples: 12345.678 gives "12,345.7"; 150 gives "150.0"; 2.5 gives "2.5"; 0.0012345
        /// gives "0.00123"; 0.000002 gives "2E-06". A value exactly on a boundary falls to the
        /// lower band, so 1000 gives "1,000.0".
        /// </summary>
        public static string S(this double? value)
        {
            if (value == null)
            {
                return "<No Data>";
            }

            var value1 = Math.Abs(value.Value);
            // Exact zero is handled first and prints "0", so it never reaches the scientific
            // branch at the end.
            if (value1 == 0.0)
            {
                return Math.Round(value.Value, 4).ToString("#,##0.#####");
            }

            if (value1 > 1000.0)
            {
                return Math.Round(value.Value, 2).ToString("#,##0.0");
            }

            if (value1 > 100.0)
            {
                return Math.Round(value.Value, 3).ToString("#,##0.0##");
            }

            if (value1 > 10.0)
            {
                return Math.Round(value.Value, 4).ToString("#,##0.####");
            }

            if (value1 > 1.0)
            {
                return Math.Round(value.Value, 4).ToString("#,##0.####");
            }

            if (value1 > .1)
            {
                return Math.Round(value.Value, 4).ToString("#,##0.####");
            }

            if (value1 > .01)
            {
                return Math.Round(value.Value, 4).ToString("#,##0.####");
            }

            if (value1 > .001)
            {
                return Math.Round(value.Value, 5).ToString("#,##0.#####");
            }

            if (value1 > .0001)
            {
                return Math.Round(value.Value, 6).ToString("#,##0.######");
            }

            if (value1 > .00001)
            {
                return Math.Round(value.Value, 7).ToString("#,##0.#######");
            }

            // Reached only for non-zero magnitudes of 0.00001 or less, and the '#' digits drop
            // trailing zeros in the mantissa.
            return value.Value.ToString("#.###E+00");
        }

        /// <summary>
        /// For decimals from 0 to 4, the result has exactly that many decimals, e.g. 3.14159 with 2
        /// gives "3.14" and 2 with 3 gives "2.000". Any other count, negatives included, rounds to
        /// 4 decimals and shows up to 5 optional ones.
        /// </summary>
        public static string S(this double? value, int decimals)
        {
            if (value == null)
            {
                return "<No Data>";
            }

            if (decimals == 0)
            {
                return Math.Round(value.Value, 0).ToString("#,##0");
            }

            if (decimals == 1)
            {
                return Math.Round(value.Value, 1).ToString("#,##0.0");
            }

            if (decimals == 2)
            {
                return Math.Round(value.Value, 2).ToString("#,##0.00");
            }

            if (decimals == 3)
            {
                return Math.Round(value.Value, 3).ToString("#,##0.000");
            }

            if (decimals == 4)
            {
                return Math.Round(value.Value, 4).ToString("#,##0.0000");
            }

            return Math.Round(value.Value, 4).ToString("#,##0.#####");
        }

        /// <summary>
        /// Compares the signed value rather than its magnitude, so every value of 0.1 or less,
        /// including all negatives, uses the last branch: -5000 gives "-5,000" while 5000 gives
        /// "5,000.0". Between 10 and 100, 12 gives "12.0".
        /// </summary>
        public static string SL(this double? value)
        {
            if (value == null)
            {
                return "<No Data>";
            }

            if (value.Value > 1000.0)
            {
                return Math.Round(value.Value, 1).ToString("#,##0.0");
            }

            if (value.Value > 100.0)
            {
                return Math.Round(value.Value, 1).ToString("#,##0.0");
            }

            if (value.Value > 10.0)
            {
                return Math.Round(value.Value, 2).ToString("#,##0.0#");
            }

            if (value.Value > 1.0)
            {
                return Math.Round(value.Value, 3).ToString("#,##0.###");
            }

            if (value.Value > .1)
            {
                return Math.Round(value.Value, 3).ToString("#,##0.####");
            }

            return Math.Round(value.Value, 4).ToString("#,##0.#####");
        }

        /// <summary>
        /// Formats with the magnitude-based S and then appends a space and the string form of uom.
        /// </summary>
        public static string S(this double? value, UomController uom)
        {
            return value.S() + " " + uom;
        }

        /// <summary>
        /// Produces "label [unit]", with the unit's string form in square brackets.
        /// </summary>
        public static string Uom(this string label, UomController uom)
        {
            return $"{label} [{uom}]";
        }
        /// <summary>
        /// Lowercases the whole string before capitalizing the first character, so "hELLO wORLD"
        /// becomes "Hello world". Null and empty strings are returned unchanged.
        /// </summary>
        public static string ToUpperCaseFirst(this string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                return s;
            }
            var chars = s.ToLowerInvariant().ToCharArray();
            chars[0] = char.ToUpper(chars[0]);
            return new string(chars);
        }

    }
    /// <summary>
    /// Each of these attributes is empty and limited to properties, so code can only test whether a
    /// property carries one.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class StressAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class PressAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class LengthAttribute : Attribute
    {
    }
    [AttributeUsage(AttributeTargets.Property)]
    public class TempAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class AreaAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ForceAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class MomentAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class WeightAttribute : Attribute
    {
    }



    /// <summary>
    /// Same shape as the standard EventHandler: a sender plus plain EventArgs.
    /// </summary>
    public delegate void InputRevisedEventHandler(object sender, EventArgs e);
}
