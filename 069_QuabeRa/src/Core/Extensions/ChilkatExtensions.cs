using System;

namespace QuabeRa.Core.Extensions
{
    public static class ChilkatExtensions
    {
        /// <summary>
        /// Passes the round-trip ISO 8601 text of the value to the Chilkat date object.
        /// </summary>
        public static void SetFromDateTime(this Chilkat.CkDateTime ckDate, DateTime value)
        {
            ckDate.GetAsIso8601(value.ToString("o", System.Globalization.CultureInfo.InvariantCulture), false);
        }

        public static DateTime GetAsDateTime(this Chilkat.CkDateTime ckDate)
        {
            // Ticks are read with the flag false and wrapped with DateTimeKind.Unspecified.
            return new DateTime(ckDate.GetAsDateTimeTicks(false));
        }
    }
}
