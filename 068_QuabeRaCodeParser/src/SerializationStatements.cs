/*
 * Returns the text of JSON serialization attributes for placing above generated properties, for
 * example through ClassBuilder.AddNonPersistentProperty. Most are Newtonsoft JsonConverter
 * attributes that name converter types in QuabeRa.Api.Converters. The generated assembly therefore
 * has to reference Newtonsoft.Json and the assembly that holds those converters.
 */
namespace QuabeRa.CodeParser
{
    public class SerializationStatements
    {
        public static string GetJsonPropertyNameAttribute(string name)
        {
            // name becomes the JSON key, so a property Total given the name total is read and
            // written as total.
            return string.Format("[Newtonsoft.Json.JsonProperty(\"{0}\")]", name);
        }

        public static string GetJsonIgnoreAttribute()
        {
            return "[Newtonsoft.Json.JsonIgnore]";
        }

        public static string GetJsonDateConversionAttribute()
        {
            return "[Newtonsoft.Json.JsonConverter(typeof(QuabeRa.Api.Converters.JsonDateTimeConverter))]";
        }

        public static string GetJsonDateConversionAttribute(string format)
        {
            // The format string is passed as a converter constructor argument: yyyy-MM-dd gives
            // JsonConverter(typeof(JsonDateTimeConverter), "yyyy-MM-dd").
            return string.Format("[Newtonsoft.Json.JsonConverter(typeof(QuabeRa.Api.Converters.JsonDateTimeConverter), \"{0}\")]", format);
        }

        public static string GetJsonISO8601DateConversionAttribute()
        {
            return "[Newtonsoft.Json.JsonConverter(typeof(QuabeRa.Api.Converters.JsonDateTimeISO8601Converter))]";
        }

        public static string GetJsonRFC3339DateConversionAttribute()
        {
            return "[Newtonsoft.Json.JsonConverter(typeof(QuabeRa.Api.Converters.JsonDateTimeRFC3339Converter))]";
        }

        public static string GetJsonBoolConversionAttribute()
        {
            return "[Newtonsoft.Json.JsonConverter(typeof(QuabeRa.Api.Converters.JsonBooleanConverter))]";
        }

        public static string GetJsonIntToBoolConversionAttribute()
        {
            return "[Newtonsoft.Json.JsonConverter(typeof(QuabeRa.Api.Converters.JsonIntToBooleanConverter))]";
        }

        public static string GetJsonIntConversionAttribute()
        {
            return "[Newtonsoft.Json.JsonConverter(typeof(QuabeRa.Api.Converters.JsonIntConverter))]";
        }

        public static string GetJsonDecimalConversionAttribute()
        {
            return "[Newtonsoft.Json.JsonConverter(typeof(QuabeRa.Api.Converters.JsonDecimalConverter))]";
        }

        public static string GetIsKeyAttribute()
        {
            // Unlike the other methods, this one emits a QuabeRa.Core attribute rather than a
            // Newtonsoft one.
            return "[QuabeRa.Core.Attributes.IsKey]";
        }
    }
}
