/*
 * Wraps Json.NET behind one settings object that the constructor builds and all three methods
 * share. The contract resolver limits writing to members marked with JsonProperty.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace QuabeRa.Api.Serializers {
    public class JsonNetSerializer {
        private JsonSerializerSettings settings;

        /// <summary>
        /// By default, members holding default values are still written.
        /// </summary>
        public JsonNetSerializer() : this(true) { }

        public JsonNetSerializer(bool includeDefaultValues) {
            settings = new JsonSerializerSettings();
            // JSON members with no matching property are skipped instead of raising an error
            // during reading.
            settings.MissingMemberHandling = MissingMemberHandling.Ignore;
            settings.NullValueHandling = NullValueHandling.Include;
            if (includeDefaultValues) {
                settings.DefaultValueHandling = DefaultValueHandling.Include;
            } else {
                // With false, members equal to their type's default, such as 0, false or null, are
                // left out of the output.
                settings.DefaultValueHandling = DefaultValueHandling.Ignore;
            }
            settings.ContractResolver = new PropertySerializeContractResolver();
        }

        public string Serialize(object obj) {
            return JsonConvert.SerializeObject(obj, settings);
        }

        public object Deserialize(string json, Type objType) {
            return JsonConvert.DeserializeObject(json, objType, settings);
        }

        public T Deserialize<T>(string json) {
            return JsonConvert.DeserializeObject<T>(json, settings);
        }


    }
}
