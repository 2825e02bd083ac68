/*
 * Gives the application one entry point for cloud licensing. Each call forwards to the licensing
 * session service, the offline validator, the heartbeat or the state service, and logs to NLog and
 * to an optional callback. Create builds the whole object graph around one session store, which
 * the licensing service, the offline validator and the state service all share, so they read and
 * write the same persisted state. State queries go through CloudSessionService, which may itself
 * request an online lease, so asking for state can cause network calls. LogoutAsync shows the
 * required order: stop the heartbeat, end the session remotely, then clear local state.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ObdaVex.Cloud.Auth;
using ObdaVex.Cloud.Device;
using ObdaVex.Cloud.Response;
using ObdaVex.Cloud.Storage;
using NLog;

namespace ObdaVex.Cloud.Session
{
    public sealed class CloudSessionManager
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        private readonly ILicensingSessionService _sessionService;
        private readonly IOfflineLeaseValidatorService _offlineValidator;
        private readonly HeartbeatService _heartbeatService;
        private readonly CloudSessionService _cloudSessionService;
        /// <summary>
        /// Optional extra sink for messages. When it is null, messages go only to NLog, because
        /// both logging helpers invoke it with ?.
        /// </summary>
        private readonly Action<string> _log;

        public CloudSessionManager(
            ILicensingSessionService sessionService,
            IOfflineLeaseValidatorService offlineValidator,
            HeartbeatService heartbeatService,
            CloudSessionService cloudSessionService,
            Action<string> log = null)
        {
            _sessionService = sessionService ?? throw new ArgumentNullException(nameof(sessionService));
            _offlineValidator = offlineValidator ?? throw new ArgumentNullException(nameof(offlineValidator));
            _heartbeatService = heartbeatService ?? throw new ArgumentNullException(nameof(heartbeatService));
            _cloudSessionService = cloudSessionService ?? throw new ArgumentNullException(nameof(cloudSessionService));
            _log = log;
        }

        private void LogInfo(string message)
        {
            Logger.Info(message);
            _log?.Invoke(message);
        }

        private void LogWarn(string message)
        {
            Logger.Warn(message);
            _log?.Invoke(message);
        }

        /// <summary>
        /// Each call runs the full evaluation in CloudSessionService.GetCurrentStateAsync,
        /// including an online lease attempt when a user and an access token are stored. Nothing is
        /// cached here.
        /// </summary>
        public Task<CloudSessionState> GetStateAsync(CancellationToken ct)
        {
            return _cloudSessionService.GetCurrentStateAsync(ct);
        }

        /// <summary>
        /// Runs the same full evaluation as GetStateAsync. An online state whose license status is
        /// not exactly allowed returns false here.
        /// </summary>
        public async Task<bool> HasLicenseAsync(CancellationToken ct)
        {
            var state = await GetStateAsync(ct).ConfigureAwait(false);
            return state.HasLicense;
        }

        public async Task<LoginResult> LoginAsync(CancellationToken ct)
        {
            LogInfo("Starting cloud login.");
            var result = await _sessionService.LoginAsync(ct).ConfigureAwait(false);
            LogInfo("Cloud login completed.");
            return result;
        }

        public async Task<LeaseResult> AcquireLeaseAsync(CancellationToken ct)
        {
            LogInfo("Acquiring cloud lease...");
            var result = await _sessionService.AcquireLeaseAsync(ct).ConfigureAwait(false);

            // A null result and a result without a payload are both reported as unavailable. The
            // result, possibly null, is still returned for the caller to inspect.
            if (result == null || result.LeasePayload == null)
            {
                LogWarn("Cloud lease unavailable.");
            }
            else
            {
                LogInfo("Cloud lease acquired.");
            }

            return result;
        }

        public async Task<OfflineValidationResult> ValidateOfflineAsync(CancellationToken ct)
        {
            LogInfo("Validating offline cloud lease.");
            var result = await _offlineValidator.ValidateAsync(ct).ConfigureAwait(false);

            // A null result is logged with the reason unknown rather than throwing, so callers
            // must still check for null themselves.
            if (result == null || !result.IsValid)
            {
                LogWarn("Offline validation failed: " + (result?.Reason ?? "unknown"));
            }
            else
            {
                LogInfo("Offline validation OK.");
            }

            return result;
        }

        public async Task<EndSessionResult> EndSessionAsync(CancellationToken ct)
        {
            LogInfo("Ending cloud session.");
            var result = await _sessionService.EndSessionAsync(ct).ConfigureAwait(false);
            LogInfo("Cloud session end completed.");
            return result;
        }

        public void ClearLocalState()
        {
            LogInfo("Clearing local cloud session state.");
            _sessionService.ClearLocalStateOnly();
        }

        public void StartHeartbeat()
        {
            _heartbeatService.Start();
        }

        public void StopHeartbeat(string reason)
        {
            // Blank or null reasons are replaced so the heartbeat's stop message always has text
            // after its prefix.
            _heartbeatService.Stop(string.IsNullOrWhiteSpace(reason) ? "No reason provided" : reason);
        }

        public async Task<CloudSessionState> EnsureLicensedAsync(CancellationToken ct)
        {
            LogInfo("Ensuring cloud session is licensed.");

            var state = await _cloudSessionService.GetCurrentStateAsync(ct).ConfigureAwait(false);
            // The first state read already attempts an online lease when credentials exist, so a
            // licensed result here needs no further work.
            if (state.HasLicense)
            {
                Logger.Debug("Already licensed.");
                return state;
            }

            // IsSignedIn is false when no user was stored, which includes a cached lease that
            // failed offline validation. No lease is requested then, and the state is returned as
            // is.
            if (!state.IsSignedIn)
            {
                LogWarn("Not signed in.");
                return state;
            }

            LogInfo("Attempting lease acquisition...");
            // A failed attempt is only logged. The outcome comes from re-reading the state below,
            // which reloads the store and may try the lease once more.
            var attempt = await _sessionService.AcquireLeaseAsync(ct).ConfigureAwait(false);

            if (attempt == null || attempt.LeasePayload == null)
            {
                LogWarn("Lease attempt failed or unavailable.");
            }

            var updated = await _cloudSessionService.GetCurrentStateAsync(ct).ConfigureAwait(false);

            if (updated.HasLicense)
            {
                LogInfo("Session is now licensed.");
            }
            else
            {
                LogWarn("Still unlicensed after lease attempt.");
            }

            return updated;
        }

        public async Task LogoutAsync(CancellationToken ct)
        {
            LogInfo("Starting cloud logout.");

            // The heartbeat is stopped first so that no tick calls the server while the session is
            // being ended.
            _heartbeatService.Stop("Logout");

            // If ending the session throws, the exception propagates and the local state is not
            // cleared.
            await _sessionService.EndSessionAsync(ct).ConfigureAwait(false);
            _sessionService.ClearLocalStateOnly();

            LogInfo("Cloud logout complete.");
        }

        public async Task<CloudSessionState> InitializeAsync(CancellationToken ct)
        {
            LogInfo("Initializing cloud session.");

            var state = await _cloudSessionService.GetCurrentStateAsync(ct).ConfigureAwait(false);
            // Offline-licensed states also report signed in and licensed, so the heartbeat starts
            // for them too. ShouldStartHeartbeat is not consulted here.
            if (state.IsSignedIn && state.HasLicense)
            {
                Logger.Debug("Starting heartbeat.");
                _heartbeatService.Start();
            }

            return state;
        }

        public static CloudSessionManager Create(Action<string> log)
        {
            // Unlike the constructor, the factory requires a log callback, because every service
            // built below receives it.
            if (log == null)
            {
                throw new ArgumentNullException(nameof(log));
            }

            var api = new ApiClient(log);
            var device = DeviceContext.Create();
            var sessionStore = new DesktopSessionStore();

            ILicensingSessionService sessionService = new LicensingSessionService(api, sessionStore, device, log);
            IOfflineLeaseValidatorService offlineValidator = new OfflineLeaseValidatorService(sessionStore, device, log);

            // The interval converts configured seconds to milliseconds, so 60 becomes 60000. Each
            // tick calls HeartbeatAsync with no cancellation token, so a heartbeat cannot be
            // cancelled through this path.
            var heartbeatService = new HeartbeatService(
                Config.HeartbeatSeconds * 1000,
                () => sessionService.HeartbeatAsync(CancellationToken.None),
                log);

            var cloudSessionService = new CloudSessionService(
                sessionService,
                offlineValidator,
                sessionStore,
                log);

            return new CloudSessionManager(
                sessionService,
                offlineValidator,
                heartbeatService,
                cloudSessionService,
                log);
        }
    }
}
