/*
 * Writes dates as timestamp strings through Chilkat's CkDateTime. Reading uses the base class's
 * format list.
 */
using Chilkat;
using Newtonsoft.Json;
using System;
using QuabeRa.Api.Helper;

namespace QuabeRa.Api.Converters
{
    public class JsonDateTimeRFC3339Converter : JsonDateTimeConverterBase
    {
        public JsonDateTimeRFC3339Converter()
        {

        }

        public override string GetValue(DateTime value)
        {
            return GetStringValue(value);
        }


        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value is DateTime)
            {
                string json = GetStringValue((DateTime)value);

                writer.WriteValue(json);
            }
        }

        public static string GetStringValue(DateTime value)
        {
            // A CkDateTime is created and disposed for every call.
            using (var d = new CkDateTime())
            {
                d.SetFromDateTime(value);

                // The timestamp text comes entirely from Chilkat, and only it decides the exact
                // format.
                return d.GetAsTimestamp(false);
            }
        }
    }
}
