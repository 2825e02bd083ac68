using System;

namespace QuabeRa.Core.Extensions
{
    public static class ChilkatExtensions
    {
        /// <summary>
        /// Passes the value, in UTC, to the Chilkat date object as RFC 822 text.
        /// </summary>
        public static void SetFromDateTime(this Chilkat.CkDateTime ckDate, DateTime value)
        {
            ckDate.SetFromRfc822(value.ToUniversalTime().ToString("r", System.Globalization.CultureInfo.InvariantCulture));
        }

        public static DateTime GetAsDateTime(this Chilkat.CkDateTime ckDate)
        {
            // Ticks are read with the flag false and wrapped with DateTimeKind.Unspecified.
            return new DateTime(ckDate.GetAsDateTimeTicks(false));
        }
    }
}
