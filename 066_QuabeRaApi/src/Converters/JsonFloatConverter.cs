/*
 * Uses JsonNullableConverter with float; every behavior comes from that base.
 */
using Newtonsoft.Json;

namespace QuabeRa.Api.Converters
{
    public class JsonFloatConverter : JsonNullableConverter<float>
    {
        public JsonFloatConverter()
        {
        }
    }
}
