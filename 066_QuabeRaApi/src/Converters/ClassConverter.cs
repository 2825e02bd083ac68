using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;
using QuabeRa.Utils.Extensions;
using QuabeRa.Api.BusinessObjects;

namespace QuabeRa.Api.Converters
{
    public class ClassConverter : JsonConverter
    {
        /// <summary>
        /// Applies only to classes that expose at least one public property carrying JsonProperty.
        /// </summary>
        public override bool CanConvert(Type objectType)
        {
            if (objectType.IsClass)
            {
                return objectType.GetProperties().Any(
                            c => c.CustomAttributes.Any(
                            a => a.AttributeType == typeof(JsonPropertyAttribute)));
            }
            return false;
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A JSON null yields null without creating an instance.
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            // Reading always builds a new object; existingValue is ignored.
            object destination = objectType.CreateType();

            if (destination == null)
            {
                throw new JsonSerializationException("No object created.");
            }

            // Fills the new instance from the current token using the serializer's own settings.
            serializer.Populate(reader, destination);

            return destination;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Holds one converter instance per converter type, so properties sharing a converter
            // type reuse it within one write.
            List<JsonConverter> itens = new List<JsonConverter>();
            JsonClassObject JsonReturn = new JsonClassObject();

            foreach (PropertyInfo info in value.GetType().GetProperties())
            {
                JsonConverter itemConverter = null;
                var jsonIgnoreAtt = info.GetCustomAttribute<JsonPropertyAttribute>();
                Console.WriteLine(info);

                // Only readable properties marked with JsonProperty are written; all others are
                // skipped.
                if (info.CanRead && jsonIgnoreAtt != null)
                {
                    object propValue = info.GetValue(value, null);

                    // Null values are never written, whatever the serializer's null handling says.
                    if (propValue != null)
                    {
                        if (!CanWriteValue(info, serializer, propValue))
                        {
                            continue;
                        }
                        
                        JsonConverterAttribute converterAtt = info.GetCustomAttribute<JsonConverterAttribute>();
                        // The value is turned into a token with the serializer before any
                        // per-property converter is chosen.
                        JToken toConvert = JToken.FromObject(propValue, serializer);

                        if(converterAtt != null)
                        {
                            if (!itens.Any(c => c.GetType() == converterAtt.ConverterType))
                            {
                                itemConverter = (JsonConverter)Activator.CreateInstance(converterAtt.ConverterType);
                                itens.Add(itemConverter);
                            }

                            // The converter type was already created for an earlier property, so
                            // the existing instance is taken from the list.
                            if(itemConverter == null)
                            {
                                itemConverter = itens.FirstOrDefault(c => c.GetType() == converterAtt.ConverterType);
                            }
                        }
                        
                        
                        // The output name comes from the attribute's PropertyName, or the
                        // property's own name when the attribute sets no name.
                        JsonReturn.Add(jsonIgnoreAtt.PropertyName ?? info.Name, toConvert, itemConverter);
                    }
                }
            }

            itens.Clear();
            JsonReturn.WriteTo(writer);
        }

        /// <summary>
        /// Decides from the property's declared type and the serializer's DefaultValueHandling
        /// whether a non-null value is written.
        /// </summary>
        private bool CanWriteValue(PropertyInfo info, JsonSerializer serializer, object value)
        {
            var type = info.PropertyType;

            if (type.IsEnum)
            {
                return true;
            }

            // An empty string is dropped only when DefaultValueHandling is Ignore or
            // IgnoreAndPopulate.
            if (type == typeof(string))
            {
                return (
                        (serializer.DefaultValueHandling != DefaultValueHandling.Ignore) &&
                        (serializer.DefaultValueHandling != DefaultValueHandling.IgnoreAndPopulate)
                        ) ||
                    !string.IsNullOrEmpty(value.ToString());
            }

            if (type.IsClass)
            {
                return true;
            }

            bool isNullable = type.IsNullableType();

            if (isNullable && value != null)
            {
                return true;
            }

            // A value type equal to its type's default is dropped under Ignore; for example an int
            // of 0 is left out.
            if (((serializer.DefaultValueHandling == DefaultValueHandling.Ignore) ||
                (serializer.DefaultValueHandling == DefaultValueHandling.IgnoreAndPopulate)))
            {
                if (value == null)
                {
                    return false;
                }

                var defaultValue = info.PropertyType.GetDefaultValue();
                return !value.Equals(defaultValue);
            }

            // When defaults are not ignored, non-nullable value types are always written.
            return true;

        }
    }
}
