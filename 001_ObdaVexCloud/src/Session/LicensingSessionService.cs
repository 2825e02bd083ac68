/*
 * Drives the desktop licensing session against the cloud API: browser sign-in with PKCE and a
 * loopback callback, lease acquisition, heartbeats and session end. Each public operation loads
 * DesktopState from the shared store, changes it and saves it back, so tokens, lease data and
 * cached JWKS persist between calls. Lease, heartbeat and end-session first call
 * EnsureAccessTokenAsync, which refreshes a missing or nearly expired access token and blanks it
 * when refresh fails. Each caller then treats an empty token as signed out. These three operations
 * also need the userUpn that LoginAsync stores.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using ObdaVex.Cloud.Auth;
using ObdaVex.Cloud.Device;
using ObdaVex.Cloud.Response;
using ObdaVex.Cloud.Storage;

namespace ObdaVex.Cloud.Session
{
    public sealed class LicensingSessionService : ILicensingSessionService
    {
        private readonly ApiClient _api;
        private readonly DesktopSessionStore _store;
        private readonly DeviceContext _device;
        private readonly Action<string> _log;
        /// <summary>
        /// Shared by all instances; because Random is not thread-safe, every use goes through
        /// _portRandomLock.
        /// </summary>
        private static readonly Random _portRandom = new Random();
        private static readonly object _portRandomLock = new object();

        public LicensingSessionService(ApiClient api, DesktopSessionStore store, DeviceContext device, Action<string> log)
        {
            _api = api;
            _store = store;
            _device = device;
            _log = log;
        }

        /// <summary>
        /// Picks a port in the dynamic range. Random.Next excludes its upper bound, so results run
        /// from 49152 to 65534.
        /// </summary>
        private static int GetCandidateLoopbackPort()
        {
            lock (_portRandomLock)
            {
                return _portRandom.Next(49152, 65535);
            }
        }

        /// <summary>
        /// Builds the authorization-code URL for PKCE S256. Every caller-supplied value is
        /// percent-escaped, while client_id is inserted from Config as it is.
        /// </summary>
        public string BuildAuthorizeUrl(string redirectUri, string state, string codeChallenge, string deviceInstallId, string clientVersion)
        {
            return Config.ApiBaseUrl + "/auth/authorize"
                + $"?client_id={Config.ClientId}"
                + "&response_type=code"
                + "&redirect_uri=" + Uri.EscapeDataString(redirectUri)
                + "&state=" + Uri.EscapeDataString(state)
                + "&code_challenge=" + Uri.EscapeDataString(codeChallenge)
                + "&code_challenge_method=S256"
                + "&device_install_id=" + Uri.EscapeDataString(deviceInstallId)
                + "&client_version=" + Uri.EscapeDataString(clientVersion);
        }

        /// <summary>
        /// Runs the whole sign-in: a connectivity probe, then up to five attempts, each on a new
        /// random loopback port. Only listener or socket exceptions move on to the next attempt.
        /// Any result from the callback or the token exchange, good or bad, ends the method. The
        /// same PKCE pair and state value are reused in every attempt.
        /// </summary>
        public async Task<LoginResult> LoginAsync(CancellationToken ct)
        {
            var connectivity = await _api.CheckConnectivityAsync(ct).ConfigureAwait(false);
            if (!connectivity.Success)
            {
                _log("Login skipped: no response from connectivity check.");
                return LoginResult.Fail("Unable to sign in. Cannot connect to " + Config.ApiBaseUrl + ". Check your internet connection, VPN/proxy settings, or firewall.");
            }

            _log("Starting external browser login (PKCE) ...");

            var pkce = Pkce.Create();
            // A GUID in "N" format is 32 hex characters with no dashes; it goes both into the
            // authorize URL and to the receiver.
            string stateValue = Guid.NewGuid().ToString("N");
            // Holds the most recent listener failure, so the final Fail can carry it after all
            // attempts are used up.
            Exception listenerFailure = null;

            for (int attempt = 1; attempt <= 5; attempt++)
            {
                // Checked at the start of each attempt, so cancellation stops the retries before
                // another port is tried.
                ct.ThrowIfCancellationRequested();

                int port = GetCandidateLoopbackPort();
                // The same string serves as the callback address and the redirect_uri, and it is
                // passed again to the token exchange below.
                string localRedirect = "http://127.0.0.1:" + port + "/callback/";

                try
                {
                    ApiCallResult<string> codeRes = await LoopbackCodeReceiver.ReceiveCodeAsync(
                        BuildAuthorizeUrl(localRedirect, stateValue, pkce.Challenge, _device.DeviceInstallId, Config.ClientVersion),
                        localRedirect,
                        stateValue,
                        ct
                    ).ConfigureAwait(false);

                    if (codeRes == null)
                        return LoginResult.Fail("Login failed: no response from browser callback.");

                    // The message falls back from ErrorMessage to Message to generic text, and the
                    // receiver's connectivity flag and correlation id are kept.
                    if (!codeRes.Success)
                        return LoginResult.Fail(
                            codeRes.ErrorMessage ?? codeRes.Message ?? "Login failed.",
                            codeRes.IsConnectivityFailure,
                            codeRes.CorrelationId,
                            codeRes.Exception
                        );

                    string code = codeRes.Data;

                    if (string.IsNullOrWhiteSpace(code))
                        return LoginResult.Fail("Login failed: no authorization code returned.");

                    _log("Browser returned authorization code. Exchanging for tokens...");

                    var exchange = await _api.ExchangeCodeAsync(code, localRedirect, pkce.Verifier, ct).ConfigureAwait(false);
                    if (exchange == null)
                        return LoginResult.Fail("Login failed: no response from server.");

                    // Unlike the callback path, this path appends the correlation id to the
                    // message as a support reference.
                    if (!exchange.Success)
                    {
                        var msg = exchange.ErrorMessage ?? "Login failed.";
                        if (!string.IsNullOrWhiteSpace(exchange.CorrelationId))
                            msg += " (Ref: " + exchange.CorrelationId + ")";

                        return LoginResult.Fail(
                            msg,
                            exchange.IsConnectivityFailure,
                            exchange.CorrelationId,
                            exchange.Exception
                        );
                    }

                    var data = exchange.Data;
                    if (data == null || data.token == null)
                        return LoginResult.Fail("Login failed: token response was incomplete.");

                    if (string.IsNullOrWhiteSpace(data.token.accessToken))
                        return LoginResult.Fail("Login failed: access token was missing.");

                    if (string.IsNullOrWhiteSpace(data.token.refreshToken))
                        return LoginResult.Fail("Login failed: refresh token was missing.");

                    // A missing user object gives an empty UPN rather than a failed login.
                    string userUpn = (data.user != null ? data.user.userUpn : null) ?? "";
                    // The lifetime is floored at 120 s, so after the 60 s margin below the stored
                    // expiry is at least a minute ahead. For example, expiresInSeconds of 30
                    // becomes 120 and gives now+60 s, while 3600 gives now+3540 s.
                    int accessLifetimeSeconds = data.token.expiresInSeconds;
                    if (accessLifetimeSeconds < 120) accessLifetimeSeconds = 120;

                    // Only the user and token fields are written here, so any other fields loaded
                    // from the store keep their values.
                    var st = _store.LoadOrNew();
                    st.userUpn = userUpn.Trim();
                    st.accessToken = data.token.accessToken;
                    st.refreshToken = data.token.refreshToken;
                    st.accessExpiresUtc = DateTimeOffset.UtcNow.AddSeconds(accessLifetimeSeconds - 60);
                    _store.Save(st);

                    _log("Login OK (no password handled by desktop).");
                    return LoginResult.Ok(st.userUpn, "Login OK (no password handled by desktop).");
                }
                catch (OperationCanceledException)
                {
                    // Rethrown, so cancellation reaches the caller instead of becoming a failed
                    // result or a retry.
                    _log("Login canceled.");
                    throw;
                }
                catch (HttpListenerException ex)
                {
                    // Listener and socket errors are treated as a port problem: they are logged
                    // and the next attempt tries another port.
                    listenerFailure = ex;
                    _log("Login callback listener failed on attempt " + attempt + ": " + ex.Message);
                }
                catch (SocketException ex)
                {
                    listenerFailure = ex;
                    _log("Login callback socket failed on attempt " + attempt + ": " + ex.Message);
                }
                catch (Exception ex)
                {
                    // Any other exception ends the login at once, without a retry.
                    _log("Login unexpected error: " + ex.Message);
                    return LoginResult.Fail("Login failed: unexpected error.", false, null, ex);
                }
            }

            // Reached only when all five attempts failed with listener or socket errors.
            return LoginResult.Fail(
                "Unable to start the local login callback listener.",
                false,
                null,
                listenerFailure
            );
        }

        /// <summary>
        /// Requests a lease for the signed-in user and this device, stores the lease fields and a
        /// fresh JWKS copy, and returns them. Each failure returns a LeaseResult with empty strings
        /// and a null payload, and no lease fields are saved. Token changes made by
        /// EnsureAccessTokenAsync are still saved.
        /// </summary>
        public async Task<LeaseResult> AcquireLeaseAsync(CancellationToken ct)
        {
            var st = _store.LoadOrNew();
            if (string.IsNullOrWhiteSpace(st.userUpn))
            {
                _log("Lease unavailable: user is not signed in.");
                return new LeaseResult("", null, "");
            }

            // May refresh or blank st.accessToken and saves the store itself; the same st instance
            // is used afterwards.
            await EnsureAccessTokenAsync(st, ct).ConfigureAwait(false);
            if (string.IsNullOrWhiteSpace(st.accessToken))
            {
                _log("Lease unavailable: access token missing.");
                return new LeaseResult("", null, "");
            }

            _log("Requesting lease...");
            var leaseRes = await _api.LeaseAsync(st.accessToken, st.userUpn, _device.DeviceInstallId, _device.FingerprintHash, Config.ClientVersion, _device.DevicePublicKey, ct).ConfigureAwait(false);
            if (leaseRes == null)
            {
                _log("Lease unavailable: no response from lease API.");
                return new LeaseResult("", null, "");
            }

            if (!leaseRes.Success)
            {
                var msg = leaseRes.ErrorMessage ?? "Lease denied or unavailable.";
                if (!string.IsNullOrWhiteSpace(leaseRes.CorrelationId))
                    msg += " (Ref: " + leaseRes.CorrelationId + ")";
                _log(msg);
                return new LeaseResult("", null, "");
            }

            LeaseData lease = leaseRes.Data;
            if (lease == null || lease.LeasePayload == null)
            {
                _log("Lease unavailable.");
                return new LeaseResult("", null, "");
            }

            // The lease fields are set on st here but only saved after the JWKS step, together
            // with it.
            st.sessionId = lease.LeasePayload.SessionId;
            st.leaseToken = lease.LeaseToken;
            st.leaseExpiresUtc = lease.LeasePayload.LeaseExpiresAt;
            st.sessionEndsUtc = lease.LeasePayload.SessionEndsAt;
            st.licenseExpiresUtc = lease.LeasePayload.LicenseExpiresAt;
            st.offlineDaysAllowed = lease.LeasePayload.OfflineDaysAllowed;
            st.licenseStatus = lease.LeasePayload.LicenseStatus;

            // A failed JWKS fetch does not fail the lease. The jwksJson and jwksFetchedUtc already
            // stored are kept, so offline validation either uses those keys or fails if there are
            // none.
            var jwksRes = await _api.GetJwksAsync(ct).ConfigureAwait(false);
            if (jwksRes != null && jwksRes.Success && !string.IsNullOrWhiteSpace(jwksRes.Data))
            {
                st.jwksJson = jwksRes.Data;
                st.jwksFetchedUtc = DateTimeOffset.UtcNow;
                _log("JWKS cached for offline validation.");
            }
            else
            {
                _log("JWKS fetch failed; offline validation may be unavailable.");
            }

            _store.Save(st);
            // Null session id and lease token are returned as empty strings.
            return new LeaseResult(st.sessionId ?? "", lease.LeasePayload, st.leaseToken ?? "");
        }

        /// <summary>
        /// Reports the session as alive. It quietly does nothing when there is no stored user,
        /// session id or usable access token. It only logs failures and does not change stored
        /// session state. A connectivity failure is logged as skipped, and other failures are
        /// logged with their correlation id.
        /// </summary>
        public async Task HeartbeatAsync(CancellationToken ct)
        {
            var st = _store.LoadOrNew();
            if (string.IsNullOrWhiteSpace(st.userUpn) || string.IsNullOrWhiteSpace(st.sessionId))
                return;

            await EnsureAccessTokenAsync(st, ct).ConfigureAwait(false);
            if (string.IsNullOrWhiteSpace(st.accessToken))
                return;

            var res = await _api.HeartbeatAsync(st.accessToken, st.userUpn, st.sessionId, _device.DeviceInstallId, ct).ConfigureAwait(false);
            if (res == null)
            {
                _log("Heartbeat failed: no response.");
                return;
            }

            if (!res.Success)
            {
                if (res.IsConnectivityFailure)
                {
                    _log("Heartbeat skipped: cloud unreachable.");
                    return;
                }

                var msg = res.ErrorMessage ?? "Heartbeat failed.";
                if (!string.IsNullOrWhiteSpace(res.CorrelationId))
                    msg += " (Ref: " + res.CorrelationId + ")";
                _log(msg);
                return;
            }

            _log("Heartbeat OK.");
        }

        /// <summary>
        /// Reports success on every path that returns. The server call is made only when a user,
        /// session id and access token are present, and its result is not inspected. Local state is
        /// cleared in both branches.
        /// </summary>
        public async Task<EndSessionResult> EndSessionAsync(CancellationToken ct)
        {
            var st = _store.LoadOrNew();
            if (string.IsNullOrWhiteSpace(st.userUpn) || string.IsNullOrWhiteSpace(st.sessionId))
            {
                _log("End session: local cleanup only (missing userUpn/session).");
                ClearLocalStateOnly();
                return new EndSessionResult(true, "End session: local cleanup only (missing userUpn/session).");
            }

            await EnsureAccessTokenAsync(st, ct);

            if (!string.IsNullOrWhiteSpace(st.accessToken))
            {
                _log("Ending session...");
                await _api.EndSessionAsync(st.accessToken, st.userUpn, st.sessionId, _device.DeviceInstallId, ct);
                _log("Session ended.");
            }
            else
            {
                _log("End session: access token missing after refresh attempt, doing local cleanup.");
            }

            ClearLocalStateOnly();
            return new EndSessionResult(true, "Session cleanup complete.");
        }

        public void ClearLocalStateOnly()
        {
            _store.Clear();
        }

        /// <summary>
        /// Keeps st.accessToken usable or empty. It returns at once if the token exists and expires
        /// more than 60 s from now; otherwise it refreshes with the stored refresh token. On
        /// success both tokens are replaced and the expiry is recomputed as in LoginAsync. When
        /// there is no response or the cloud is unreachable, the old token is kept only while its
        /// expiry is still ahead of now; any other failure blanks it. Each change is saved before
        /// the method returns.
        /// </summary>
        private async Task EnsureAccessTokenAsync(DesktopState st, CancellationToken ct)
        {
            var now = DateTimeOffset.UtcNow;
            // For example, an expiry at now+90 s returns here, while now+45 s goes on to refresh
            // although the token is still valid.
            if (!string.IsNullOrWhiteSpace(st.accessToken) && st.accessExpiresUtc > now.AddSeconds(60))
                return;

            // Without a refresh token only a new sign-in helps. Blanking the access token makes
            // lease, heartbeat and end-session skip their server calls.
            if (string.IsNullOrWhiteSpace(st.refreshToken))
            {
                _log("Cannot refresh: missing refresh token. Please login again.");
                st.accessToken = "";
                _store.Save(st);
                return;
            }

            _log("Refreshing access token...");
            var res = await _api.RefreshAsync(st.refreshToken, ct).ConfigureAwait(false);
            if (res == null)
            {
                _log("Refresh failed: no response.");
                // A token that expires between now and now+60 s is kept, because it has not
                // expired yet.
                if (st.accessExpiresUtc <= now)
                {
                    st.accessToken = "";
                    _store.Save(st);
                }
                return;
            }

            if (!res.Success)
            {
                if (res.IsConnectivityFailure)
                {
                    _log("Refresh skipped: cloud unreachable.");
                    if (st.accessExpiresUtc <= now)
                    {
                        st.accessToken = "";
                        _store.Save(st);
                    }
                    return;
                }

                var msg = res.ErrorMessage ?? "Refresh failed.";
                if (!string.IsNullOrWhiteSpace(res.CorrelationId))
                    msg += " (Ref: " + res.CorrelationId + ")";
                _log(msg);

                // A rejection by the server blanks the access token but leaves the stored refresh
                // token in place.
                st.accessToken = "";
                _store.Save(st);
                return;
            }

            var data = res.Data;
            if (data == null || data.token == null)
            {
                _log("Refresh failed: invalid response.");
                st.accessToken = "";
                _store.Save(st);
                return;
            }

            if (string.IsNullOrWhiteSpace(data.token.accessToken))
            {
                _log("Refresh failed: missing access token.");
                st.accessToken = "";
                _store.Save(st);
                return;
            }

            // The stored refresh token is replaced on success, so a response without a new one is
            // treated as a failure.
            if (string.IsNullOrWhiteSpace(data.token.refreshToken))
            {
                _log("Refresh failed: missing refresh token.");
                st.accessToken = "";
                _store.Save(st);
                return;
            }

            int accessLifetimeSeconds = data.token.expiresInSeconds;
            // Uses the same 120 s floor and 60 s margin as LoginAsync.
            if (accessLifetimeSeconds < 120) accessLifetimeSeconds = 120;

            st.accessToken = data.token.accessToken;
            st.refreshToken = data.token.refreshToken;
            st.accessExpiresUtc = DateTimeOffset.UtcNow.AddSeconds(accessLifetimeSeconds - 60);
            _store.Save(st);
            _log("Refresh OK.");
        }
    }
}
