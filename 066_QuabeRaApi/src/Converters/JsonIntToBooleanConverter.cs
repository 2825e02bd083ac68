/*
 * Maps booleans to the integers 1 and 0 when writing. When reading it accepts either "1" or the
 * text "true".
 */
using Newtonsoft.Json;
using System;

namespace QuabeRa.Api.Converters
{
    public class JsonIntToBooleanConverter : JsonConverterBase
    {
      
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // The cast throws for any value that is not a bool, so this converter suits only bool
            // members.
            writer.WriteValue((bool)value == true ? 1 : 0);
        }
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.Value == null)
            {
                // A null token reads as false, not as null.
                return false;
            }

            return GetObjectValue(reader.Value.ToString());
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(bool);
        }

        public override string GetStringValue(object value)
        {
            if ((bool)value == false)
            {
                return "0";
            }

            return "1";
        }

        public override object GetObjectValue(string value)
        {
            // Integer text is true only when it is exactly "1". For example, "2" and "01" both
            // read as false.
            if (int.TryParse(value, out int intValue))
            {

                return value.ToString() == "1";
            }
            else
            {
                // Text that is not an integer is compared without regard to case, so "True" reads
                // as true and any other word as false.
                return value.ToString().ToLower() == "true";
            }
        }
    }
}
