using Newtonsoft.Json;
using System;

namespace QuabeRa.Api.Converters
{
    /// <summary>
    /// Bool converter that writes true/false and reads a JSON boolean, a "true"/"false" string or
    /// 1/0.
    /// </summary>
    public class JsonBooleanConverter : JsonIntToBooleanConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteValue((bool)value);
        }

        public override string GetStringValue(object value)
        {
            return (bool)value ? "true" : "false";
        }
    }
}
