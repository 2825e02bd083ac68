/*
 * A JObject that writes its own ordered list of JsonProperty entries, each with an optional
 * converter. WriteTo writes only that list and ignores the converters passed to it.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace QuabeRa.Api.BusinessObjects
{
    public class JsonClassObject : JObject
    {
        protected List<JsonProperty> properties = new List<JsonProperty>();

        public JsonClassObject()
        {

        }

        public void Add(string propertyName, JToken value, JsonConverter converter = null)
        {
            // Entries are kept in the order they are added, and that is the order WriteTo emits
            // them.
            properties.Add(new JsonProperty(propertyName, value, converter));
        }

        public override void WriteTo(JsonWriter writer, params JsonConverter[] converters)
        {
            writer.WriteStartObject();

            // Each property applies only the converter it was added with.
            foreach (var property in properties)
            {
                property.WriteTo(writer);
            }

            writer.WriteEndObject();
        }
    }
}
