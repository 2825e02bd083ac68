/*
 * Pairs a JSON property with an optional converter. WriteTo passes the converter to the property
 * only when one was given.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace QuabeRa.Api.BusinessObjects
{
    public class JsonProperty
    {
        public JsonProperty()
        {

        }

        /// <summary>
        /// The token is wrapped under the given name here. The parameterless constructor leaves
        /// Token unset, so WriteTo needs this constructor to have been used.
        /// </summary>
        public JsonProperty(string propertyName, JToken token, JsonConverter converter)
        {
            Token = new JProperty(propertyName, token);
            Converter = converter;
        }

        private JProperty Token { get; set; }
        private JsonConverter Converter { get; set; }

        public void WriteTo(JsonWriter writer)
        {
            if (Converter == null)
                Token.WriteTo(writer, new JsonConverter[] { });
            else
                Token.WriteTo(writer, new JsonConverter[] { Converter });
        }
    }
}
