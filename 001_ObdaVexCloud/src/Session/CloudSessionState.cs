/*
 * Immutable snapshot of one cloud session evaluation. Every value is set once by the constructor
 * and exposed through get-only properties, so each new evaluation builds a new object.
 */
using System;

namespace ObdaVex.Cloud.Session
{
    public sealed class CloudSessionState
    {
        public CloudSessionStatus Status { get; }
        public bool IsSignedIn { get; }
        /// <summary>
        /// Can be false while Status is LicensedOnline, when the lease payload's license status is
        /// not allowed. Callers deciding access should read this rather than Status.
        /// </summary>
        public bool HasLicense { get; }
        public string UserUpn { get; }
        public string StatusText { get; }
        public string ErrorMessage { get; }

        public string SessionId { get; }
        public bool ShouldStartHeartbeat { get; }

        public DateTime? LeaseExpiresAtUtc { get; }
        public DateTime? LicenseExpiresAtUtc { get; }
        public CloudSessionSource Source { get; }
        /// <summary>
        /// Set only for offline-validated states, where it holds the whole days left on the lease,
        /// rounded up.
        /// </summary>
        public int? OfflineDaysRemaining { get; }

        public CloudSessionState(
            CloudSessionStatus status,
            bool isSignedIn,
            bool hasLicense,
            string userUpn,
            string statusText,
            string errorMessage,
            string sessionId,
            bool shouldStartHeartbeat,
            CloudSessionSource source,
            DateTime? leaseExpiresAtUtc,
            DateTime? licenseExpiresAtUtc,
            int? offlineDaysRemaining)
        {
            Status = status;
            IsSignedIn = isSignedIn;
            HasLicense = hasLicense;
            UserUpn = userUpn;
            StatusText = statusText;
            ErrorMessage = errorMessage;
            SessionId = sessionId;
            ShouldStartHeartbeat = shouldStartHeartbeat;
            Source = source;
            LeaseExpiresAtUtc = leaseExpiresAtUtc;
            LicenseExpiresAtUtc = licenseExpiresAtUtc;
            OfflineDaysRemaining = offlineDaysRemaining;
        }
    }
}
