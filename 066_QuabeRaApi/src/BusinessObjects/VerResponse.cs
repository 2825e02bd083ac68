/*
 * Reads the JSON "ver" field into Response through Newtonsoft.Json.
 */
using Newtonsoft.Json;

namespace QuabeRa.Api.BusinessObjects
{
    public class VerResponse
    {
        [JsonProperty("ver")]
        public string Response { get; set; }
    }
}
