/*
 * Uses JsonNullableConverter with long; every behavior comes from that base.
 */
using Newtonsoft.Json;

namespace QuabeRa.Api.Converters
{
    public class JsonLongConverter : JsonNullableConverter<long>
    {
        public JsonLongConverter()
        {
        }
    }
}
