/*
 * JSON model of the lease payload, with each property bound to an explicit key. The session
 * service copies the session id, lease expiry, session end, license expiry, offline day allowance
 * and license status into stored state. LicenseExpiresAt is the only nullable date, so a missing
 * key leaves it null, while a missing non-nullable date deserializes to default(DateTimeOffset).
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ObdaVex.Cloud.Response
{
    public sealed class LeaseFeature
    {
        [JsonProperty("enabled")]
        public bool Enabled { get; set; }
    }

    public sealed class LeasePayload
    {
        [JsonProperty("issuer")]
        public string Issuer { get; set; }

        [JsonProperty("subject")]
        public string Subject { get; set; }

        [JsonProperty("organizationId")]
        public string OrganizationId { get; set; }

        [JsonProperty("deviceInstallId")]
        public string DeviceInstallId { get; set; }

        [JsonProperty("fpHash")]
        public string FpHash { get; set; }

        /// <summary>
        /// Feature flags keyed by feature name; each value carries only whether that feature is
        /// enabled.
        /// </summary>
        [JsonProperty("features")]
        public Dictionary<string, LeaseFeature> Features { get; set; }

        [JsonProperty("sessionId")]
        public string SessionId { get; set; }

        [JsonProperty("issuedAt")]
        public DateTimeOffset IssuedAt { get; set; }

        [JsonProperty("sessionEndsAt")]
        public DateTimeOffset SessionEndsAt { get; set; }

        [JsonProperty("leaseExpiresAt")]
        public DateTimeOffset LeaseExpiresAt { get; set; }

        /// <summary>
        /// The offline validator refuses offline use when this value is stored as 0.
        /// </summary>
        [JsonProperty("offlineDaysAllowed")]
        public int OfflineDaysAllowed { get; set; }

        [JsonProperty("kid")]
        public string Kid { get; set; }

        [JsonProperty("licenseStatus")]
        public string LicenseStatus { get; set; }

        [JsonProperty("licenseAgreementId")]
        public string LicenseAgreementId { get; set; }

        [JsonProperty("licenseExpiresAt")]
        public DateTimeOffset? LicenseExpiresAt { get; set; }
    }
}
