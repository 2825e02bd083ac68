using System;
using System.Globalization;
using System.Linq;

namespace CydeRex.ImportLib
{
    /// <summary>
    /// Field cleaning shared by the blocks: codes keep their digits only, amounts lose currency
    /// signs and grouping, dates are read by the mapping's format.
    /// </summary>
    public static class BlockUtils
    {
        /// <summary>The digits of a UPC or SKU, without dashes, spaces or other marks.</summary>
        public static string CleanUpc(string value)
        {
            if (value == null)
                return string.Empty;
            return new string(value.Where(char.IsDigit).ToArray());
        }

        /// <summary>
        /// An amount ready for decimal.Parse: blanks, currency signs and thousands separators
        /// removed; a trailing minus or parentheses make it negative.
        /// </summary>
        public static string CleanDecimal(string value)
        {
            if (value == null)
                return string.Empty;
            string s = value.Trim().Replace("$", "").Replace(",", "").Replace(" ", "");
            bool negative = false;
            if (s.StartsWith("(") && s.EndsWith(")"))
            {
                negative = true;
                s = s.Substring(1, s.Length - 2);
            }
            else if (s.EndsWith("-"))
            {
                negative = true;
                s = s.Substring(0, s.Length - 1);
            }
            return negative && !s.StartsWith("-") ? "-" + s : s;
        }

        /// <summary>Drops the rightmost digit (the check digit) of a cleaned UPC.</summary>
        public static string RemoveUpcCheckDigitSingleRight(string upc)
        {
            if (string.IsNullOrEmpty(upc))
                return upc;
            return upc.Substring(0, upc.Length - 1);
        }

        /// <summary>
        /// A: add, C: change, D or R: delete (remove), AC or blank-free ADDCHANGE: add or change;
        /// the words themselves are accepted too.
        /// </summary>
        public static BlockActionCode GetActionCode(string value)
        {
            var result = new BlockActionCode();
            switch ((value ?? string.Empty).Trim().ToUpperInvariant())
            {
                case "A":
                case "ADD":
                    result.ActionCd = ActionCode.Add;
                    result.IsValid = true;
                    break;
                case "C":
                case "CHANGE":
                    result.ActionCd = ActionCode.Change;
                    result.IsValid = true;
                    break;
                case "D":
                case "DELETE":
                case "R":
                case "REMOVE":
                    result.ActionCd = ActionCode.Delete;
                    result.IsValid = true;
                    break;
                case "AC":
                case "ADDCHANGE":
                case "ADDRPL":
                    result.ActionCd = ActionCode.AddChange;
                    result.IsValid = true;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Reads a date: "YYYYDDD" is a year and day of the year (2024032 is 1 Feb 2024); another
        /// format is tried exactly first; without a format, or when the exact read fails (a
        /// spreadsheet cell already turned into a date), the value is parsed as a date.
        /// </summary>
        public static BlockDateTime GetDateTimeFromValue(string value, string format)
        {
            var result = new BlockDateTime();
            string s = (value ?? string.Empty).Trim();
            if (s.Length == 0)
                return result;

            DateTime dt;
            if (string.Equals(format, "YYYYDDD", StringComparison.OrdinalIgnoreCase))
            {
                int year, day;
                if (s.Length == 7 && int.TryParse(s.Substring(0, 4), out year) && int.TryParse(s.Substring(4, 3), out day)
                    && year >= 1 && year <= 9999 && day >= 1 && day <= (DateTime.IsLeapYear(year) ? 366 : 365))
                {
                    result.DtVal = new DateTime(year, 1, 1).AddDays(day - 1);
                    result.IsValid = true;
                }
                return result;
            }

            if (!string.IsNullOrWhiteSpace(format) && DateTime.TryParseExact(s, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
            {
                result.DtVal = dt;
                result.IsValid = true;
                return result;
            }

            if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out dt))
            {
                result.DtVal = dt;
                result.IsValid = true;
            }
            return result;
        }
    }
}
