/*
 * Deserialized lease response: the signed lease token plus its payload object, with read-only
 * proxies that are skipped by JSON. The proxies reach into the payload and give null, or 0 for
 * OfflineDaysAllowed, when the payload is absent.
 */
using System;
using ObdaVex.Cloud.Auth;
using Newtonsoft.Json;

namespace ObdaVex.Cloud.Response
{
    public sealed class LeaseData
    {
        [JsonProperty("leaseToken")]
        public string LeaseToken { get; set; }

        [JsonProperty("leasePayload")]
        public LeasePayload LeasePayload { get; set; }

        // Convenience proxies so session code can read from the "leasePayload" object easily.

        [JsonIgnore]
        public string SessionId
        {
            get { return LeasePayload?.SessionId; }
        }

        [JsonIgnore]
        public DateTimeOffset? LeaseExpiresAt
        {
            get { return LeasePayload?.LeaseExpiresAt; }
        }

        [JsonIgnore]
        public DateTimeOffset? ExpiresAt
        {
            // ExpiresAt maps to the session end, not to the lease expiry.
            get { return LeasePayload?.SessionEndsAt; }
        }

        [JsonIgnore]
        public int OfflineDaysAllowed
        {
            get { return LeasePayload?.OfflineDaysAllowed ?? 0; }
        }
    }
}
