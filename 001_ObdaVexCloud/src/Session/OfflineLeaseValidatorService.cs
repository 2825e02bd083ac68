/*
 * Decides whether the app may run without reaching the cloud, using only what AcquireLeaseAsync
 * stored: the lease token, cached JWKS, offline day allowance and lease expiry. TryValidate runs
 * local checks in order and stops at the first failure with a user-facing reason. It then passes
 * the token, the keys, and this device's install id and fingerprint hash to LeaseValidator. A
 * successful check records the validation time in the store. ValidateAsync runs the same work
 * synchronously, logs the outcome and returns a completed task.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ObdaVex.Cloud.Auth;
using ObdaVex.Cloud.Device;
using ObdaVex.Cloud.Storage;

namespace ObdaVex.Cloud.Session
{
    /// <summary>
    /// Mutable variant in this namespace; unlike the Response one it keeps a null reason as null,
    /// which is why ValidateAsync passes reason ?? "".
    /// </summary>
    public sealed class OfflineValidationResult
    {
        public bool IsValid { get; set; }
        public string Reason { get; set; }

        public OfflineValidationResult(bool isValid, string reason)
        {
            IsValid = isValid;
            Reason = reason;
        }
    }

    public sealed class OfflineLeaseValidatorService : IOfflineLeaseValidatorService
    {
        private readonly DesktopSessionStore _store;
        private readonly DeviceContext _device;
        private readonly Action<string> _log;

        public OfflineLeaseValidatorService(DesktopSessionStore store, DeviceContext device, Action<string> log)
        {
            _store = store;
            _device = device;
            // A null log becomes a no-op delegate, so _log can be called without checks.
            _log = log ?? delegate { };
        }

        public Task<OfflineValidationResult> ValidateAsync(CancellationToken ct)
        {
            string reason;
            bool ok = TryValidate(out reason);
            if (ok)
                _log("Offline validation OK.");
            else
                _log("Offline validation failed: " + reason);

            return Task.FromResult(new OfflineValidationResult(ok, reason ?? ""));
        }

        public bool TryValidate(out string reason)
        {
            var st = _store.LoadOrNew();

            if (st == null)
            {
                reason = "No local session found. Please sign in.";
                return false;
            }

            if (string.IsNullOrWhiteSpace(st.leaseToken))
            {
                reason = "No offline session found. Connect and sign in.";
                return false;
            }

            if (string.IsNullOrWhiteSpace(st.jwksJson))
            {
                reason = "Offline validation data missing. Reconnect to the license server.";
                return false;
            }

            // A null or zero allowance refuses offline use before any token validation is done.
            if (!st.offlineDaysAllowed.HasValue || st.offlineDaysAllowed.Value == 0)
            {
                reason = "Offline usage is not enabled. Connect to the license server.";
                return false;
            }

            // A missing lease expiry counts as expired; both sides of the comparison are in UTC.
            if (!st.leaseExpiresUtc.HasValue || DateTime.UtcNow > st.leaseExpiresUtc.Value.UtcDateTime)
            {
                reason = "Offline session expired. Reconnect to the license server.";
                return false;
            }

            try
            {
                bool valid = LeaseValidator.TryValidate(
                    st.leaseToken,
                    st.jwksJson,
                    _device.DeviceInstallId,
                    _device.FingerprintHash,
                    st.offlineDaysAllowed, // pass the policy from lease
                    out reason
                );

                // Only a successful validation writes to the store, by stamping
                // lastLeaseValidatedUtc.
                if (valid)
                {
                    st.lastLeaseValidatedUtc = DateTimeOffset.UtcNow;
                    _store.Save(st);
                }

                reason = reason ?? "";
                return valid;
            }
            catch (Exception ex)
            {
                // An exception from LeaseValidator or from the save becomes a failed result, with
                // the exception message in the reason.
                reason = "Offline lease validation error: " + ex.Message;
                return false;
            }
        }
    }
}
