using System;

namespace WELVANIX.Common
{
    /// <summary>
    /// Conversions of loosely typed values (grid cells, data rows) for the screens.
    /// </summary>
    public static class ConvertExtensions
    {
        /// <summary>The value as an int; the default when it is null, DBNull or not a whole number.</summary>
        public static int ToInt(this object value, int defaultValue)
        {
            if (value == null || value == DBNull.Value)
                return defaultValue;
            return int.TryParse(Convert.ToString(value), out int result) ? result : defaultValue;
        }

        /// <summary>The value as a date and time; DateTime.MinValue when it is null, DBNull or no date.</summary>
        public static DateTime ToDateTime(this object value)
        {
            if (value is DateTime date)
                return date;
            return DateTime.TryParse(Convert.ToString(value), out DateTime result) ? result : DateTime.MinValue;
        }
    }
}
