/*
 * Converts dates to and from Unix-time text through Chilkat's CkDateTime, instead of the base
 * format list.
 */
using Chilkat;
using Newtonsoft.Json;
using System;
using QuabeRa.Api.Helper;

namespace QuabeRa.Api.Converters
{
    public class JsonDateTimeUnixConverter : JsonDateTimeConverterBase
    {
        public JsonDateTimeUnixConverter()
        {

        }

        public override string GetValue(DateTime value)
        {
            return GetStringValue(value);
        }

        protected override DateTime? GetValue(string value)
        {
            return GetDateTimeValue(value);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value is DateTime)
            {
                string json = GetStringValue((DateTime)value);

                writer.WriteValue(json);
            }
        }

        public static string GetStringValue(DateTime value)
        {
            using (var d = new CkDateTime())
            {
                d.SetFromDateTime(value);

                // The Unix time comes from Chilkat and is written as a string, not as a JSON
                // number.
                return d.GetAsUnixTime(false).ToString();
            }
        }

        public static DateTime? GetDateTimeValue(string value)
        {
            using (var t = new CkDateTime())
            {
                // int.Parse throws on non-integer text and on values beyond the int range, for
                // example "3000000000".
                int unixTime = int.Parse(value);
                t.SetFromUnixTime(false, unixTime);
                // The result is built from raw ticks, so its Kind is Unspecified.
                return new DateTime(t.GetAsDateTimeTicks(false));
            }
        }
    }
}
