using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ValmeDor.Units;

namespace ValmeDor.Serialization
{
    /// <summary>
    /// Writes a unit system as its name ("US", "SI", ...) rather than as an object, so a
    /// flattened project gives COM callers a plain value; reads either form back.
    /// </summary>
    public class UomSystemJsonConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType) =>
            objectType == typeof(UomSystem) || objectType == typeof(UomSystem?);

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteValue(((UomSystem)value).Name);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return objectType == typeof(UomSystem?) ? (object)null : default(UomSystem);
            }

            if (reader.TokenType == JsonToken.String)
            {
                return new UomSystem((string)reader.Value);
            }

            var jObject = JObject.Load(reader);
            return new UomSystem((string)jObject["Name"]);
        }
    }
}
