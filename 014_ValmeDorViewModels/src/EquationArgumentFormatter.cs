/*
 * Formats equation arguments for display, showing fewer decimals as the magnitude grows; GetFormat
 * returns itself only for ICustomFormatter, null gives "<No Data>", nullable doubles go through S,
 * and other values use ToString.
 */
using System;

namespace ValmeDor.ViewModels
{
    public class EquationArgumentFormatter : IFormatProvider, ICustomFormatter
    {
        public object GetFormat(Type formatType)
        {
            if (formatType == typeof(ICustomFormatter))
            {
                return this;
            }

            return null;
        }

        public string Format(string format, object arg, IFormatProvider formatProvider)
        {
            if (arg == null)
            {
                return "<No Data>";
            }

            if (arg is double?)
            {
                return S((double?)arg);
            }

            return arg.ToString();
        }

        internal static string S(double? value)
        {
            if (!value.HasValue)
            {
                return "<No Data>";
            }

            // Thresholds run from largest down, each rounding and then trimming with a digit
            // pattern in the current culture; e.g. 12.34567 rounds to 12.346 and prints 12.35,
            // 1234.6 prints 1,235, and any negative value falls through to the finest pattern.
            if (value.Value >= 1000)
            {
                return Math.Round(value.Value, 2).ToString("#,##0");
            }
            if (value.Value >= 100)
            {
                return Math.Round(value.Value, 2).ToString("#,##0.#");
            }
            if (value.Value >= 10)
            {
                return Math.Round(value.Value, 3).ToString("#,##0.##");
            }
            if (value.Value >= 1)
            {
                return Math.Round(value.Value, 3).ToString("#,##0.###");
            }
            if (value.Value >= 0.1)
            {
                return Math.Round(value.Value, 3).ToString("#,##0.####");
            }
            return Math.Round(value.Value, 4).ToString("#,##0.#####");
        }
    }
}
