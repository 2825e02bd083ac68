/*
 * Base class for date converters. Reading handles nulls and values the reader has already parsed.
 * Any other value goes to the overridable GetValue(string), which by default tries the DateFormats
 * list. Subclasses supply the write format through GetValue(DateTime).
 */
using Newtonsoft.Json;
using System;
using System.Globalization;
using QuabeRa.Api.Helper;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Api.Converters
{
    public abstract class JsonDateTimeConverterBase : Newtonsoft.Json.Converters.IsoDateTimeConverter
    {
        public JsonDateTimeConverterBase()
        {

        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Values that are not DateTime make this method write nothing.
            if (value is DateTime)
            {
                string json = GetValue((DateTime)value);

                writer.WriteValue(json);
            }
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {

            bool isNullable = objectType.IsNullableType();

            if (reader.TokenType == JsonToken.Null)
            {
                // A null token is allowed only for a nullable target. For DateTime itself it
                // throws.
                if (!isNullable)
                    throw new Exception("Json Error - Cannot convert null value to DateTime.");

                return null;
            }

            // When the reader has already recognised a date, it is returned unchanged and the
            // string parsing below is skipped.
            if (reader.Value is DateTime dateValue)
                return dateValue;

            return GetValue(reader.Value.ToString());
        }

        public abstract string GetValue(DateTime value);
        protected virtual DateTime? GetValue(string value)
        {
            // This uses exact matching against every format from DateFormats with the invariant
            // culture. Text that matches none of them yields null.
            if (DateTime.TryParseExact(value, DateFormats.GetFormats(), CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime outvalue))
            {
                return outvalue;
            }

            return null;
        }
    }
}
