/*
 * Works out the current cloud licensing state in two stages and returns it as an immutable
 * CloudSessionState. With a stored user and access token it first requests an online lease; if
 * that yields no payload or throws, it falls back to validating the cached lease offline.
 * Cancellation is rethrown from both stages, while any other failure becomes an Error state
 * carrying the message. The store is reloaded after each service call so that values saved during
 * the call are seen. Helpers then pick the first non-blank value or expiry from the reloaded
 * store, the payload and the first snapshot.
 */
using ObdaVex.Cloud.Response;
using ObdaVex.Cloud.Storage;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace ObdaVex.Cloud.Session
{
    public sealed class CloudSessionService
    {
        private readonly ILicensingSessionService _sessionService;
        private readonly IOfflineLeaseValidatorService _offlineValidator;
        /// <summary>
        /// Read with LoadOrNew on each evaluation and never written here. The licensing and offline
        /// services built by CloudSessionManager.Create share this same store and may write it
        /// between reads.
        /// </summary>
        private readonly IDesktopSessionStore _store;
        private readonly Action<string> _log;

        public CloudSessionService(
            ILicensingSessionService sessionService,
            IOfflineLeaseValidatorService offlineValidator,
            IDesktopSessionStore store,
            Action<string> log = null)
        {
            _sessionService = sessionService ?? throw new ArgumentNullException(nameof(sessionService));
            _offlineValidator = offlineValidator ?? throw new ArgumentNullException(nameof(offlineValidator));
            _store = store ?? throw new ArgumentNullException(nameof(store));
            // A missing logger becomes a no-op, so _log can be called without null checks.
            _log = log ?? (_ => { });
        }

        public async Task<CloudSessionState> GetCurrentStateAsync(CancellationToken ct)
        {
            var state = _store.LoadOrNew();

            // Blank or whitespace values count as missing for all three flags.
            bool hasUser = !string.IsNullOrWhiteSpace(state.userUpn);
            bool hasAccess = !string.IsNullOrWhiteSpace(state.accessToken);
            bool hasCachedLease = !string.IsNullOrWhiteSpace(state.leaseToken);

            // With neither a user nor a cached lease, there is nothing to validate online or
            // offline.
            if (!hasUser && !hasCachedLease)
            {
                _log("Cloud session: not signed in.");
                return NotSignedInState();
            }

            if (hasUser)
            {
                _log("Cloud session: signed in as " + state.userUpn + ".");
            }

            // Stage 1: Try online lease acquisition whenever the user appears signed in and has an access token.
            if (hasUser && hasAccess)
            {
                try
                {
                    _log("Cloud session: attempting online lease acquisition...");

                    // A null result and a result without a LeasePayload both fall through to
                    // offline validation below.
                    var leaseResult = await _sessionService.AcquireLeaseAsync(ct).ConfigureAwait(false);
                    var refreshed = _store.LoadOrNew();
                    var leasePayload = leaseResult?.LeasePayload;

                    if (leasePayload != null)
                    {
                        var refreshedUser = FirstNonEmpty(refreshed.userUpn, state.userUpn);
                        // The session id is taken from the lease result first, then the reloaded
                        // store, then the first snapshot. A blank id at any step is skipped.
                        var refreshedSessionId = FirstNonEmpty(leaseResult.SessionId, refreshed.sessionId, state.sessionId);
                        var refreshedLeaseExpiry = ChooseLeaseExpiry(refreshed, leasePayload);
                        var refreshedLicenseExpiry = ChooseLicenseExpiry(refreshed, leasePayload);

                        _log("Cloud session: online lease acquired.");

                        // Status is LicensedOnline whenever a payload exists, but HasLicense
                        // requires LicenseStatus to be exactly allowed, case-sensitive. For
                        // example, a payload with status expired gives LicensedOnline, HasLicense
                        // false and the text Signed in • expired. The heartbeat is requested only
                        // when a session id was found.
                        return new CloudSessionState(
                            status: CloudSessionStatus.LicensedOnline,
                            isSignedIn: true,
                            hasLicense: leasePayload.LicenseStatus == "allowed",
                            userUpn: refreshedUser,
                            statusText: BuildOnlineStatusText(leasePayload),
                            errorMessage: null,
                            sessionId: refreshedSessionId,
                            shouldStartHeartbeat: !string.IsNullOrWhiteSpace(refreshedSessionId),
                            source: CloudSessionSource.Online,
                            leaseExpiresAtUtc: refreshedLeaseExpiry,
                            licenseExpiresAtUtc: refreshedLicenseExpiry,
                            offlineDaysRemaining: null);
                    }

                    _log("Cloud session: online lease unavailable. Trying offline validation...");
                }
                catch (OperationCanceledException)
                {
                    // Cancellation must reach the caller, rather than being treated as an online
                    // failure that triggers the offline fallback.
                    throw;
                }
                catch (Exception ex)
                {
                    // Any other exception is only logged, so the offline stage runs next.
                    _log("Cloud session: online lease failed: " + ex.Message);
                    _log("Cloud session: falling back to offline validation...");
                }
            }
            else
            {
                // Reached when there is a cached lease but no user, or a user without an access
                // token.
                _log("Cloud session: online lease skipped (missing signed-in token state). Trying offline validation...");
            }

            // Stage 2: Try offline validation from the cached lease.
            try
            {
                var offline = await _offlineValidator.ValidateAsync(ct).ConfigureAwait(false);
                var refreshed = _store.LoadOrNew();

                if (offline != null && offline.IsValid)
                {
                    // Expiries come from the reloaded store, not from the validator result, and
                    // are converted to UTC DateTime values.
                    var leaseExpiresLocal = refreshed.leaseExpiresUtc?.UtcDateTime;
                    var licenseExpiresLocal = refreshed.licenseExpiresUtc?.UtcDateTime;
                    var offlineDaysRemaining = CalculateOfflineDaysRemaining(leaseExpiresLocal);

                    // A lifted comparison against a null license expiry is false. A valid offline
                    // result without a stored license expiry is therefore rejected and ends as an
                    // Error state.
                    if (DateTime.UtcNow < licenseExpiresLocal)
                    {
                        _log("Cloud session: offline validation passed.");

                        // IsSignedIn is true here even when only a cached lease exists. The
                        // heartbeat is never requested for an offline state.
                        return new CloudSessionState(
                            status: CloudSessionStatus.LicensedOffline,
                            isSignedIn: true,
                            hasLicense: true,
                            userUpn: FirstNonEmpty(refreshed.userUpn, state.userUpn),
                            statusText: BuildOfflineStatusText(offline, offlineDaysRemaining),
                            errorMessage: null,
                            sessionId: FirstNonEmpty(refreshed.sessionId, state.sessionId),
                            shouldStartHeartbeat: false,
                            source: CloudSessionSource.Offline,
                            leaseExpiresAtUtc: leaseExpiresLocal,
                            licenseExpiresAtUtc: licenseExpiresLocal,
                            offlineDaysRemaining: offlineDaysRemaining);
                    }

                    _log("Cloud session: offline lease is expired or unusable.");
                }

                // The validator's reason is preferred. A null result or a blank reason gets the
                // generic text.
                var reason = offline != null && !string.IsNullOrWhiteSpace(offline.Reason)
                    ? offline.Reason
                    : "Offline validation failed.";

                if (hasUser || hasCachedLease)
                {
                    return new CloudSessionState(
                        status: CloudSessionStatus.Error,
                        isSignedIn: hasUser,
                        hasLicense: false,
                        userUpn: FirstNonEmpty(refreshed.userUpn, state.userUpn),
                        statusText: "No valid cloud session",
                        errorMessage: reason,
                        sessionId: null,
                        shouldStartHeartbeat: false,
                        source: CloudSessionSource.None,
                        leaseExpiresAtUtc: null,
                        licenseExpiresAtUtc: null,
                        offlineDaysRemaining: null);
                }

                return NotSignedInState();
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // This path uses only the first snapshot's user, because the exception may have
                // been thrown before the store was reloaded.
                _log("Cloud session: offline validation error: " + ex.Message);

                if (hasUser || hasCachedLease)
                {
                    return new CloudSessionState(
                        status: CloudSessionStatus.Error,
                        isSignedIn: hasUser,
                        hasLicense: false,
                        userUpn: state.userUpn,
                        statusText: "Cloud session unavailable",
                        errorMessage: ex.Message,
                        sessionId: null,
                        shouldStartHeartbeat: false,
                        source: CloudSessionSource.None,
                        leaseExpiresAtUtc: null,
                        licenseExpiresAtUtc: null,
                        offlineDaysRemaining: null);
                }

                return NotSignedInState();
            }
        }

        private static CloudSessionState NotSignedInState()
        {
            return new CloudSessionState(
                status: CloudSessionStatus.NotSignedIn,
                isSignedIn: false,
                hasLicense: false,
                userUpn: null,
                statusText: "Not signed in",
                errorMessage: null,
                sessionId: null,
                shouldStartHeartbeat: false,
                source: CloudSessionSource.None,
                leaseExpiresAtUtc: null,
                licenseExpiresAtUtc: null,
                offlineDaysRemaining: null);
        }

        public async Task<bool> HasUsableSessionAsync(CancellationToken ct)
        {
            var state = await GetCurrentStateAsync(ct).ConfigureAwait(false);
            return state.HasLicense;
        }

        /// <summary>
        /// The stored expiry wins over the payload. A payload LeaseExpiresAt equal to the default
        /// value counts as absent and gives null.
        /// </summary>
        private static DateTime? ChooseLeaseExpiry(DesktopState refreshed, LeasePayload leasePayload)
        {
            if (refreshed?.leaseExpiresUtc != null)
            {
                return refreshed.leaseExpiresUtc.Value.UtcDateTime;
            }

            if (leasePayload != null && leasePayload.LeaseExpiresAt != default)
            {
                return leasePayload.LeaseExpiresAt.UtcDateTime;
            }

            return null;
        }

        /// <summary>
        /// Follows the same preference as ChooseLeaseExpiry, but the payload's license expiry is
        /// nullable, so only null marks it absent.
        /// </summary>
        private static DateTime? ChooseLicenseExpiry(DesktopState refreshed, LeasePayload leasePayload)
        {
            if (refreshed?.licenseExpiresUtc != null)
            {
                return refreshed.licenseExpiresUtc.Value.UtcDateTime;
            }

            if (leasePayload?.LicenseExpiresAt != null)
            {
                return leasePayload.LicenseExpiresAt.Value.UtcDateTime;
            }

            return null;
        }

        /// <summary>
        /// Returns the first argument that is not null, empty or whitespace, or null if there is
        /// none. For example, FirstNonEmpty("", " ", "a") gives a.
        /// </summary>
        private static string FirstNonEmpty(params string[] values)
        {
            if (values == null)
            {
                return null;
            }

            foreach (var value in values)
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    return value;
                }
            }

            return null;
        }

        private static string BuildOnlineStatusText(LeasePayload leasePayload)
        {
            if (leasePayload == null)
            {
                return "Signed in (no license)";
            }

            if (!string.IsNullOrWhiteSpace(leasePayload.LicenseStatus))
            {
                return "Signed in • " + leasePayload.LicenseStatus;
            }

            return "Signed in (license active)";
        }

        /// <summary>
        /// Partial days are rounded up: 1.2 days left gives 2, and exactly 3 gives 3. An expiry
        /// that is now or in the past gives 0, and a missing expiry gives null.
        /// </summary>
        private static int? CalculateOfflineDaysRemaining(DateTime? leaseExpiresAtUtc)
        {
            if (!leaseExpiresAtUtc.HasValue)
            {
                return null;
            }

            var now = DateTime.UtcNow;
            var remaining = leaseExpiresAtUtc.Value - now;

            if (remaining <= TimeSpan.Zero)
            {
                return 0;
            }

            return (int)Math.Ceiling(remaining.TotalDays);
        }

        private static string BuildOfflineStatusText(OfflineValidationResult offline, int? offlineDaysRemaining)
        {
            var baseText = "Offline session valid";

            if (offlineDaysRemaining.HasValue)
            {
                // The singular form is used only for exactly one: 1 gives (1 day remaining), while
                // 0 gives (0 days remaining).
                baseText += $" ({offlineDaysRemaining.Value} day{(offlineDaysRemaining.Value == 1 ? "" : "s")} remaining)";
            }

            // A validator reason is appended even on success, for example Offline session valid (2
            // days remaining) - reason.
            if (offline != null && !string.IsNullOrWhiteSpace(offline.Reason))
            {
                baseText += " - " + offline.Reason;
            }

            return baseText;
        }
    }
}
