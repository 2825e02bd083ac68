/*
 * Abstract Newtonsoft converter that adds plain-string conversion methods. CanConvert accepts any
 * type.
 */
using Newtonsoft.Json;
using QuabeRa.Api.Interfaces;

namespace QuabeRa.Api.Converters
{
    public abstract class JsonConverterBase : Newtonsoft.Json.JsonConverter, IValueConverter
    {
        public override bool CanConvert(System.Type objectType)
        {
            return true;
        }

        public abstract string GetStringValue(object value);

        public abstract object GetObjectValue(string value);
    }
}
