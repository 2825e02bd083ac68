/*
 * Mutable record of the persisted sign-in, lease and license data that DesktopSessionStore saves
 * and loads.
 */
using System;

namespace ObdaVex.Cloud.Storage
{
    public sealed class DesktopState
    {
        /// <summary>
        /// CloudSessionService treats null, empty and whitespace values as absent in this property,
        /// in accessToken and in leaseToken.
        /// </summary>
        public string userUpn { get; set; }
        public string accessToken { get; set; }
        public string refreshToken { get; set; }
        /// <summary>
        /// Not nullable, so an unset value is the default DateTimeOffset rather than null.
        /// </summary>
        public DateTimeOffset accessExpiresUtc { get; set; }

        public string sessionId { get; set; }
        public string leaseToken { get; set; }
        public DateTimeOffset? leaseExpiresUtc { get; set; }
        public DateTimeOffset? sessionEndsUtc { get; set; }
        public DateTimeOffset? licenseExpiresUtc { get; set; }
        public int? offlineDaysAllowed { get; set; }
        public string licenseStatus { get; set; }

        public string jwksJson { get; set; }
        public DateTimeOffset? jwksFetchedUtc { get; set; }

        public DateTimeOffset? lastLeaseValidatedUtc { get; set; }
    }
}
