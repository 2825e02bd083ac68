/*
 * Converts dates to and from RFC 822 text through Chilkat's CkDateTime in both directions.
 */
using Chilkat;
using Newtonsoft.Json;
using System;
using QuabeRa.Api.Helper;

namespace QuabeRa.Api.Converters
{
    public class JsonDateTimeRFC822Converter : JsonDateTimeConverterBase
    {
        public JsonDateTimeRFC822Converter()
        {

        }

        public override string GetValue(DateTime value)
        {
            return GetStringValue(value);
        }

        protected override DateTime? GetValue(string value)
        {
            // This replaces the base format-list parsing, so only the RFC 822 form is read.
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

                return d.GetAsRfc822(false);
            }
        }

        public static DateTime? GetDateTimeValue(string value)
        {
            using (var t = new CkDateTime())
            {
                // SetFromRfc822 parses the text.
                t.SetFromRfc822(value);

                // The result is built from raw ticks, so its Kind is Unspecified, and it is never
                // null even though the return type allows it.
                return new DateTime(t.GetAsDateTimeTicks(false));
            }
        }
    }
}
