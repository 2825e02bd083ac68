/*
 * Returns attribute text that maps generated properties to JSON through Newtonsoft.Json, by naming
 * the JSON key, excluding the property or choosing a converter type from QuabeRa.Api.Converters;
 * the text can be passed as the attributes argument of the property templates.
 */
using System;

namespace QuabeRa.CodeParser.Statements
{
    public class SerializationStatements
    {
        /// <summary>
        /// name is the JSON key the property maps to, e.g. "first_name" gives
        /// [Newtonsoft.Json.JsonProperty("first_name")].
        /// </summary>
        public static string GetJsonPropertyNameAttribute(string name)
        {
            return String.Format(@"[Newtonsoft.Json.JsonProperty(""{0}"")]", name);
        }

        public static string GetJsonIgnoreAttribute()
        {
            return @"[Newtonsoft.Json.JsonIgnore]";
        }

        /// <summary>
        /// Without a format the converter is created with no arguments.
        /// </summary>
        public static string GetJsonDateConversionAttribute()
        {
            return @"[Newtonsoft.Json.JsonConverter(typeof(QuabeRa.Api.Converters.JsonDateTimeConverter))]";
        }
        /// <summary>
        /// format is handed to the converter as a constructor argument through JsonConverter's
        /// parameter list, so JsonDateTimeConverter needs a constructor taking one string; e.g.
        /// "dd/MM/yyyy" gives JsonConverter(typeof(QuabeRa.Api.Converters.JsonDateTimeConverter),
        /// "dd/MM/yyyy").
        /// </summary>
        public static string GetJsonDateConversionAttribute(string format)
        {
            return String.Format(@"[Newtonsoft.Json.JsonConverter(typeof(QuabeRa.Api.Converters.JsonDateTimeConverter), ""{0}"")]", format);
        }

        public static string GetJsonISO8601DateConversionAttribute()
        {
            return @"[Newtonsoft.Json.JsonConverter(typeof(QuabeRa.Api.Converters.JsonDateTimeISO8601Converter))]";
        }
        public static string GetJsonRFC3339DateConversionAttribute()
        {
            return @"[Newtonsoft.Json.JsonConverter(typeof(QuabeRa.Api.Converters.JsonDateTimeRFC3339Converter))]";
        }
        public static string GetJsonBoolConversionAttribute()
        {
            return @"[Newtonsoft.Json.JsonConverter(typeof(QuabeRa.Api.Converters.JsonBooleanConverter))]";
        }

        public static string GetJsonIntToBoolConversionAttribute()
        {
            return @"[Newtonsoft.Json.JsonConverter(typeof(QuabeRa.Api.Converters.JsonIntToBooleanConverter))]";
        }

        public static string GetJsonIntConversionAttribute()
        {
            return @"[Newtonsoft.Json.JsonConverter(typeof(QuabeRa.Api.Converters.JsonIntConverter))]";
        }

        public static string GetJsonDecimalConversionAttribute()
        {
            return @"[Newtonsoft.Json.JsonConverter(typeof(QuabeRa.Api.Converters.JsonDecimalConverter))]";
        }
        /// <summary>
        /// This is the IsKey marker from QuabeRa.Data, not a JSON attribute; the class-level
        /// counterpart, HasKeyAttribute, is in AttributeStatements.
        /// </summary>
        public static string GetIsKeyAttribute()
        {
            return @"[QuabeRa.Data.Attributes.IsKey]";
        }
    }
}
