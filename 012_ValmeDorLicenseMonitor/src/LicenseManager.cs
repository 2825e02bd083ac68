/*
 * Tracks license state from two local Sentinel keys and a cloud session, and answers whether any
 * of them grants a license. Each public check first refreshes the Sentinel keys through the static
 * Hasp handles, either quickly or with key details. Some checks also refresh cloud state through
 * the shared CloudSessionManager before reading HasAnyLicense or LicenseMessage. Cloud operations
 * write their state into CloudLicense and start or stop the heartbeat. File dialogs load V2C
 * license updates and save a ZIP of C2V requests built by SentinelC2VService.
 */
using Aladdin.HASP;
using ObdaVex.Cloud.Response;
using ObdaVex.Cloud.Session;
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ValmeDor.LicenseMonitor
{
    public sealed class LicenseManager
    {
        /// <summary>
        /// Used only by CreateCombinedC2VZipFile.
        /// </summary>
        private readonly SentinelC2VService _sentinelC2VService;


        /// <summary>
        /// Best remaining time across the three sources, with a missing value counted as zero. For
        /// example, Evvotix null, cloud 12.5 and ObdaVex 3 give 12.5, and all null gives 0. Nothing
        /// is refreshed here.
        /// </summary>
        public double DaysRemaining => Math.Max(
            EvvotixHaspLicenseKey.DaysRemaining ?? 0.0,
            Math.Max(
                CloudLicense.DaysRemaining ?? 0.0,
                ObdaVexHaspLicenseKey.DaysRemaining ?? 0.0));

        /// <summary>
        /// Reads the last known state only, so callers refresh first, as the IsLicenseAvailable
        /// methods do.
        /// </summary>
        public bool HasAnyLicense =>
            EvvotixHaspLicenseKey.IsLicenseActive || ObdaVexHaspLicenseKey.IsLicenseActive || CloudLicense.HasLicense;

        public HaspLicenseKey EvvotixHaspLicenseKey { get; } = new HaspLicenseKey { LicenseSource = "EVVOTIX Sentinel" };

        public HaspLicenseKey ObdaVexHaspLicenseKey { get; } = new HaspLicenseKey { LicenseSource = "ObdaVex Sentinel" };

        public CloudLicenseStatus CloudLicense { get; } = new CloudLicenseStatus();

        private static readonly NLog.Logger Logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Both handles are static, so every LicenseManager instance shares the same two Sentinel
        /// sessions, and ReleaseLicenses logs them out for all instances.
        /// </summary>
        private static readonly Hasp EvvotixHasp500 = new Hasp(HaspFeature.FromFeature(500));
        private static readonly Hasp ObdaVexHasp500 = new Hasp(HaspFeature.FromFeature(500));

        /// <summary>
        /// Static but reassigned by each constructor call, so all instances use the session manager
        /// created by the most recent constructor.
        /// </summary>
        private static CloudSessionManager _cloudSessionManager;

        public LicenseManager()
        {
			_cloudSessionManager = CloudSessionManager.Create(msg => Logger.Info(msg));
			// The library folder is the running assembly's directory. It is set on both handles
			// here, before any later method can call Login on them.
			string aspNetBinFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\";

			EvvotixHasp500.SetLibPath(aspNetBinFolder);
			ObdaVexHasp500.SetLibPath(aspNetBinFolder);
			// The C2V service takes the vendor code from the ObdaVex key, so the exported
			// requests cover only that vendor.
			_sentinelC2VService =
				new SentinelC2VService(ObdaVexHaspLicenseKey.GetVendorCode());
			
        }

		/// <summary>
		/// Refreshes cloud status and, when signed in without a license, tries once to obtain a
		/// lease. It then starts the heartbeat if the resulting state allows it and stops it
		/// otherwise, so a signed-out or unlicensed session leaves no heartbeat running.
		/// </summary>
		public async Task InitializeCloudLicenseAsync(System.Threading.CancellationToken ct = default)
		{
            
            await RefreshCloudLicenseStatusAsync(ct).ConfigureAwait(false);

            if (CloudLicense.IsSignedIn && !CloudLicense.HasLicense)
            {
                Logger.Info(@"Signed in without an active cloud license. Attempting to acquire lease.");
				var state = await _cloudSessionManager.EnsureLicensedAsync(ct).ConfigureAwait(false);
				CloudLicense.ApplyState(state);
			}

			if (CloudLicense.IsSignedIn && CloudLicense.ShouldStartHeartbeat)
				StartCloudHeartbeat();
			else
				StopCloudHeartbeat("License not active");
		}

        /// <summary>
        /// Does not reset EvvotixHaspLicenseKey or ObdaVexHaspLicenseKey, so their last status
        /// stays until the next refresh.
        /// </summary>
        public void ReleaseLicenses()
        {
            Logger.Info("Releasing Sentinel licenses.");
            EvvotixHasp500.Logout();
            ObdaVexHasp500.Logout();
        }

        /// <summary>
        /// Fast local refresh against Sentinel. Intended for startup and rapid polling.
        /// Cloud status is not refreshed here.
        /// </summary>
        public bool IsLicenseAvailableFast()
        {
            RefreshSentinelFast();
            return HasAnyLicense;
        }

        /// <summary>
        /// Fast local refresh plus cloud refresh.
        /// </summary>
        public async Task<bool> IsLicenseAvailableFastAsync(System.Threading.CancellationToken ct)
        {
            RefreshSentinelFast();
            await RefreshCloudLicenseStatusAsync(ct).ConfigureAwait(false);

            return HasAnyLicense;
        }

        /// <summary>
        /// Detailed local Sentinel refresh. This can be slower because it includes key details.
        /// No cloud refresh is performed.
        /// </summary>
        public bool IsLicenseAvailable(out string message)
        {
            RefreshSentinelDetailed();
            // LicenseMessage also reads CloudLicense, which this method does not refresh, so the
            // cloud part of the message reflects the last cloud refresh.
            message = LicenseMessage;
            return HasAnyLicense;
        }

        /// <summary>
        /// Cloud + detailed Sentinel refresh for user initiated status actions.
        /// </summary>
        public async Task<bool> IsLicenseAvailableAsync(CancellationToken ct = default)
        {
            RefreshSentinelDetailed();
            await RefreshCloudLicenseStatusAsync(ct).ConfigureAwait(false);
            return HasAnyLicense;
        }

        /// <summary>
        /// Returns a minimal result without string parsing in the caller.
        /// </summary>
        public async Task<LicenseAvailabilityResult> GetLicenseAvailabilityAsync(CancellationToken ct)
        {
            RefreshSentinelDetailed();
            await RefreshCloudLicenseStatusAsync(ct).ConfigureAwait(false);

            return new LicenseAvailabilityResult(HasAnyLicense, LicenseMessage);
        }

        /// <summary>
        /// Unlike InitializeCloudLicenseAsync, this never requests a lease or stops a running
        /// heartbeat; it only starts one when the restored state allows it.
        /// </summary>
        public async Task RestoreCloudSessionAsync(System.Threading.CancellationToken ct)
        {
            Logger.Info("Restoring saved cloud session.");
            await RefreshCloudLicenseStatusAsync(ct).ConfigureAwait(false);

            if (CloudLicense.IsSignedIn && CloudLicense.ShouldStartHeartbeat)
            {
                StartCloudHeartbeat();
            }
        }

        public void StartCloudHeartbeat()
        {
            // Callers in this class already check this flag; the guard keeps direct callers from
            // starting a heartbeat without an active session.
            if (CloudLicense.ShouldStartHeartbeat)
            {
                Logger.Info("Starting cloud heartbeat.");
                _cloudSessionManager.StartHeartbeat();
            }
            else
            {
                Logger.Info("Skipping heartbeat start (no active session).");
            }
        }

        public void StopCloudHeartbeat(string reason)
        {
            Logger.Info("Stopping cloud heartbeat. Reason: {0}", reason ?? "Unknown");
            _cloudSessionManager.StopHeartbeat(reason);
        }

        /// <summary>
        /// Avoids redundant logins. A key that was active is checked again first, and if it is
        /// still active the method returns without polling the other key, whose status stays as it
        /// was. Both keys are logged in only when no previously active key remains active. For
        /// example, if Evvotix stays active, ObdaVex is not polled; if Evvotix is lost, ObdaVex is
        /// tried next.
        /// </summary>
        private void RefreshSentinelFast()
        {
            if (EvvotixHaspLicenseKey.IsLicenseActive)
            {
                EvvotixHaspLicenseKey.Login(EvvotixHasp500);
                if (EvvotixHaspLicenseKey.IsLicenseActive) return;
            }

            if (ObdaVexHaspLicenseKey.IsLicenseActive)
            {
                ObdaVexHaspLicenseKey.Login(ObdaVexHasp500);
                if (ObdaVexHaspLicenseKey.IsLicenseActive) 
                    return;
            }

            EvvotixHaspLicenseKey.Login(EvvotixHasp500);
            ObdaVexHaspLicenseKey.Login(ObdaVexHasp500);
        }

        /// <summary>
        /// Logs in both keys and then reads key details for each, so both statuses are current
        /// whatever they were before.
        /// </summary>
        private void RefreshSentinelDetailed()
        {
            Logger.Info("Refreshing Sentinel license status.");
            EvvotixHaspLicenseKey.Login(EvvotixHasp500);
            ObdaVexHaspLicenseKey.Login(ObdaVexHasp500);
            EvvotixHaspLicenseKey.GetKeyDetails();
            ObdaVexHaspLicenseKey.GetKeyDetails();
        }


        /// <summary>
        /// A null state clears CloudLicense as unavailable instead of keeping older values.
        /// </summary>
        public async Task RefreshCloudLicenseStatusAsync(System.Threading.CancellationToken ct = default)
        {
            Logger.Info("Refreshing cloud license status.");
            var state = await _cloudSessionManager.GetStateAsync(ct).ConfigureAwait(false);

			if (state == null)
			{
				CloudLicense.ClearUnavailable("Cloud status unavailable.");
				return;
			}

			CloudLicense.ApplyState(state);
		}
        /// <summary>
        /// Requests a lease unconditionally and returns the state's own HasLicense flag; the
        /// heartbeat is not started here.
        /// </summary>
        public async Task<bool> EnsureCloudLicenseAsync(CancellationToken ct)
        {
            Logger.Info("Ensuring cloud license is available.");
            var state = await _cloudSessionManager.EnsureLicensedAsync(ct).ConfigureAwait(false);
            CloudLicense.ApplyState(state);

			return state.HasLicense;
        }

        /// <summary>
        /// A null result becomes a failed LoginResult. A failed result is logged and returned as
        /// is, without touching CloudLicense. Only a successful login refreshes cloud status, so
        /// callers then see an updated CloudLicense.
        /// </summary>
        public async Task<LoginResult> LoginCloudAsync(CancellationToken ct = default)
        {
            Logger.Info("Starting cloud login.");
            var result = await _cloudSessionManager.LoginAsync(ct).ConfigureAwait(false);

            if (result == null)
            {
                Logger.Warn("Cloud login returned no result.");
                return LoginResult.Fail("Cloud login failed.");
            }

            if (!result.Success)
            {
                Logger.Warn("Cloud login failed: " + (result.ErrorMessage ?? result.Message ?? "Unknown error"));
                return result;
            }

            await RefreshCloudLicenseStatusAsync(ct).ConfigureAwait(false);

            return result;
        }

        public async Task LogoutCloudAsync(CancellationToken ct = default)
        {
            Logger.Info("Logging out cloud license.");
            await _cloudSessionManager.LogoutAsync(ct).ConfigureAwait(false);
            // The reset runs only after the remote logout completes; if LogoutAsync throws,
            // CloudLicense keeps its previous state.
            CloudLicense.ClearUnavailable("Not signed in");
        }

        /// <summary>
        /// Cloud takes precedence over Sentinel. An active cloud license shows its own status text,
        /// or a default when that text is blank, before the Sentinel keys are considered.
        /// </summary>
        public string LicenseMessage
        {
            get
            {
                if (CloudLicense.HasLicense)
                {
                    return string.IsNullOrWhiteSpace(CloudLicense.StatusText)
                        ? "Cloud license is active."
                        : CloudLicense.StatusText;
                }

                if (EvvotixHaspLicenseKey.IsLicenseActive || ObdaVexHaspLicenseKey.IsLicenseActive)
                {
                    return "License for ValmeDor is active.";
                }

                return "License for ValmeDor is not available.";
            }
        }
        /// <summary>
        /// Returns quietly when the dialog is cancelled. Read errors and ApplyV2C exceptions,
        /// thrown for every status except success, reach the caller.
        /// </summary>
        public void LoadV2CFile()
        {
            using (var dialog = new OpenFileDialog
            {
                Filter = "License Files (*.v2c)|*.v2c|All Files (*.*)|*.*",
                Title = "Select License File"
            })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                Logger.Info("Loading V2C file: {0}", dialog.FileName);

                string v2cText = System.IO.File.ReadAllText(dialog.FileName);

                SentinelUpdateService.ApplyV2C(v2cText);
            }
        }


        /// <summary>
        /// Creates a zip file in memory containing all valid combined C2V files,
        /// then opens a save dialog for the user to choose the destination.
        /// </summary>
        public string CreateCombinedC2VZipFile()
        {
            Logger.Info("Creating combined Sentinel C2V ZIP file.");

            var result = _sentinelC2VService.CreateCombinedC2VZip();

            using (var saveFileDialog = new SaveFileDialog
            {
                Title = "Save License Request ZIP",
                Filter = "ZIP files (*.zip)|*.zip|All files (*.*)|*.*",
                FileName = "LicenseRequests.zip",
                DefaultExt = "zip",
                AddExtension = true,
                OverwritePrompt = true,
                RestoreDirectory = true
            })
            {
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }

                System.IO.File.WriteAllBytes(saveFileDialog.FileName, result.ZipBytes);

                Logger.Info(
                    "Saved Sentinel C2V ZIP file: {0}. Files={1}, Errors={2}",
                    saveFileDialog.FileName,
                    result.Files.Count,
                    result.Errors.Count);

                return saveFileDialog.FileName;
            }
        }

	}

	/// <summary>
	/// Immutable snapshot of the license flag and message, built by GetLicenseAvailabilityAsync.
	/// </summary>
	public sealed class LicenseAvailabilityResult
	{
		public LicenseAvailabilityResult(bool hasLicense, string message)
		{
			HasLicense = hasLicense;
			Message = message;
		}

		public bool HasLicense { get; private set; }

		public string Message { get; private set; }
	}
}
