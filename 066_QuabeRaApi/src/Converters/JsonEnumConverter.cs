/*
 * An enum converter that writes each member's EnumMemberAttribute value when one is set and
 * otherwise falls back to StringEnumConverter. Reading is left entirely to StringEnumConverter.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Runtime.Serialization;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Api.Converters
{
    public class JsonEnumConverter : StringEnumConverter
    {
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            return base.ReadJson(reader, objectType, existingValue, serializer);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {

            if (value == null)
            {
                // A null value is written as JSON null.
                writer.WriteNull();
            }
            else
            {
                // A member without EnumMemberAttribute leaves attribute null, and is then written
                // by StringEnumConverter under its name.
                EnumMemberAttribute attribute = ((Enum)value).GetAttribute<EnumMemberAttribute>();
                if (attribute == null)
                {
                    base.WriteJson(writer, value, serializer);
                }
                else if (!string.IsNullOrEmpty(attribute.Value))
                {
                    // When the attribute is present but its Value is null or empty, nothing is
                    // written at all.
                    writer.WriteValue(attribute.Value);
                }
            }
        }

        public override bool CanConvert(Type objectType)
        {
            // Only enum types match. A nullable enum type reports false here.
            return objectType.IsEnum;
        }
    }
}
