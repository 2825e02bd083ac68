using Newtonsoft.Json;
using System;
using System.Globalization;

namespace QuabeRa.Api.Converters
{
    /// <summary>
    /// Converter for a number type and its nullable form: a JSON null or an empty string reads as
    /// null (or the type's default where the property is not nullable), and numbers sent as strings
    /// are read too.
    /// </summary>
    public class JsonNullableConverter<T> : JsonConverterBase where T : struct
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(T) || objectType == typeof(T?);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            object value = reader.Value == null ? null : GetObjectValue(Convert.ToString(reader.Value, CultureInfo.InvariantCulture));

            if (value == null && objectType == typeof(T))
            {
                return default(T);
            }

            return value;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value == null)
            {
                writer.WriteNull();
            }
            else
            {
                writer.WriteValue(value);
            }
        }

        public override string GetStringValue(object value)
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public override object GetObjectValue(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }

            return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }
    }
}
