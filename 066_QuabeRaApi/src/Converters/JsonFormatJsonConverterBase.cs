/*
 * Base for date converters whose output pattern is taken from DateTimeFormat. The text can hold a
 * second part after ';' that is added literally to the formatted date.
 */
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.Linq;
using QuabeRa.Api.Helper;

namespace QuabeRa.Api.Converters
{
    public abstract class JsonFormatJsonConverterBase : JsonDateTimeConverterBase
    {
        public JsonFormatJsonConverterBase()
        {

        }

        public override string GetValue(DateTime value)
        {
            return GetStringValue(value, this.DateTimeFormat);
        }

        public static string GetStringValue(DateTime value, string format)
        {
            // A null DateTimeFormat would throw at this Split, so it must be set before writing.
            string[] formats = format.Split(new char[] { ';' });

            string json = value.ToString(formats[0]);

            if (formats.Count() > 1)
            {
                // For example, "yyyy-MM-dd;Z" formats the date with the first part and then
                // appends "Z". Any part after the second is ignored.
                json = json + formats[1];
            }

            return json;
        }

        public static DateTime? GetDateTimeValue(string value)
        {
            // Parsing ignores DateTimeFormat and tries the shared DateFormats list instead, using
            // the invariant culture. Text that matches none of them gives null.
            if (DateTime.TryParseExact(value, DateFormats.GetFormats(), CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime outvalue))
            {
                return outvalue;
            }

            return null;
        }
    }
}
