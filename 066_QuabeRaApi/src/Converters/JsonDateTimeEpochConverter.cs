/*
 * Converts between DateTime and whole seconds counted from the UTC epoch start, both for JSON text
 * and as static helpers.
 */
using System;
using Newtonsoft.Json;

namespace QuabeRa.Api.Converters
{
    public class JsonDateTimeEpochConverter : JsonDateTimeConverterBase
    {
        private static DateTime _epochStartDateTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public JsonDateTimeEpochConverter()
        {

        }

        protected override DateTime? GetValue(string value)
        {
            return GetDateTimeValue(value);            
        }

        public override string GetValue(DateTime value)
        {
            return GetStringValue(value).ToString();
        }

        public static DateTime GetDateTimeValue(string value)
        {
            // long.Parse throws on text that is not an integer. For example, "86400" gives one day
            // after the epoch start.
            long epocValue = long.Parse(value);
            return _epochStartDateTime.AddSeconds(epocValue);
        }

        public static long GetStringValue(DateTime datetime)
        {
            // Any time before the epoch start is written as 0.
            if (datetime < _epochStartDateTime)
            {
                return 0;
            }

            // The value is converted to UTC first and the seconds are rounded to a whole number.
            // For example, 90.4 seconds after the epoch start gives 90.
            return Convert.ToInt64((datetime.ToUniversalTime() - _epochStartDateTime).TotalSeconds);
        }
    }
}
