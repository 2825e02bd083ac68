/*
 * Reports license state from two sources: a cloud session snapshot held in CloudLicenseStatus, and
 * a HASP key wrapped by HaspLicenseKey. CloudLicenseStatus is filled by ApplyState from a
 * CloudSessionState or reset by ClearUnavailable, and its display strings and expiry figures are
 * worked out from those fields on every read. HaspLicenseKey needs Login before GetKeyDetails.
 * GetKeyDetails returns early unless login succeeded and the Hasp was stored. LicenseSource
 * decides which vendor code Login sends.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Xml.Linq;
using Aladdin.HASP;
using ObdaVex.Cloud.Session;

namespace ValmeDor.LicenseMonitor
{
    /// <summary>
    /// Plain holder of the last cloud session state; the computed properties compare against
    /// DateTime.UtcNow on each read, so their results can change between calls without any field
    /// changing.
    /// </summary>
    public sealed class CloudLicenseStatus : ILicenseStatus
    {
        public bool IsAvailable { get; set; }

        public bool IsSignedIn { get; set; }

        public bool HasLicense { get; set; }

        public string UserUpn { get; set; }

        public string StatusText { get; set; }

        public string ErrorMessage { get; set; }

        public string SessionId { get; set; }

        public bool ShouldStartHeartbeat { get; set; }

        public CloudSessionSource Source { get; set; }

        public DateTime? LeaseExpiresAtUtc { get; set; }

        public DateTime? LicenseExpiresAtUtc { get; set; }

        public string LicenseSource
        {
            get { return "ObdaVex Cloud"; }
        }

        public string SystemStatus
        {
            get
            {
                // Checked in priority order: error, sign-in, license, status text. For example,
                // signed in with HasLicense true, no error and null StatusText gives "Active".
                if (!String.IsNullOrWhiteSpace(this.ErrorMessage))
                    return this.ErrorMessage;

                if (!this.IsSignedIn)
                    return "Not signed in";

                if (!this.HasLicense)
                    return "No active license";

                if (!String.IsNullOrWhiteSpace(this.StatusText))
                    return this.StatusText;

                return "Active";
            }
        }

        public string LicenseStatus
        {
            get
            {
                // HasLicense is tested first, so an expired lease still reads "Active" while
                // HasLicense is true; "License expired" appears only when signed in without a
                // license.
                if (this.HasLicense)
                    return "Active";

                if (!this.IsSignedIn)
                    return "Not signed in";

                if (this.IsLeaseExpired)
                    return "License expired";

                return "No license";
            }
        }

        public bool IsLicenseActive
        {
            get { return this.HasLicense; }
        }

        public DateTime? ExpirationDate
        {
            get
            {
                // The license expiry wins, and the lease expiry is used only when the license
                // expiry is null.
                return this.LicenseExpiresAtUtc ?? this.LeaseExpiresAtUtc;
            }
        }

        public double? DaysRemaining
        {
            get
            {
                DateTime? expirationDate = this.ExpirationDate;
                if (!expirationDate.HasValue)
                    return null;

                // Past dates are clamped to zero. An expiry 36 hours ago yields 0 rather than
                // -1.5.
                return Math.Max(
                    0,
                    (expirationDate.Value - DateTime.UtcNow).TotalDays);
            }
        }

        public bool IsLeaseExpired
        {
            get
            {
                // A null lease expiry counts as not expired. The same holds for the license expiry
                // below.
                return this.LeaseExpiresAtUtc.HasValue
                    && this.LeaseExpiresAtUtc.Value < DateTime.UtcNow;
            }
        }

        public bool IsLicenseExpired
        {
            get
            {
                return this.LicenseExpiresAtUtc.HasValue
                    && this.LicenseExpiresAtUtc.Value < DateTime.UtcNow;
            }
        }

        public string SessionSourceText
        {
            get
            {
                // CloudSessionSource.None and any other unlisted value give an empty string.
                switch (this.Source)
                {
                    case CloudSessionSource.Online:
                        return "Online";

                    case CloudSessionSource.Offline:
                        return "Offline";

                    default:
                        return String.Empty;
                }
            }
        }

        /// <summary>
        /// Resets every field so no stale session id, heartbeat flag or expiry survives. If
        /// errorMessage is blank, SystemStatus falls through to "Not signed in".
        /// </summary>
        public void ClearUnavailable(string errorMessage)
        {
            this.IsAvailable = false;
            this.IsSignedIn = false;
            this.HasLicense = false;
            this.UserUpn = null;
            this.StatusText = "Cloud license unavailable.";
            this.ErrorMessage = errorMessage;
            this.SessionId = null;
            this.ShouldStartHeartbeat = false;
            this.Source = CloudSessionSource.None;
            this.LeaseExpiresAtUtc = null;
            this.LicenseExpiresAtUtc = null;
        }

        public void ApplyState(CloudSessionState state)
        {
            if (state == null)
                throw new ArgumentNullException("state");

            // Marked available even when the state carries an ErrorMessage; SystemStatus still
            // reports that error first.
            this.IsAvailable = true;
            this.IsSignedIn = state.IsSignedIn;
            this.HasLicense = state.HasLicense;
            this.UserUpn = state.UserUpn;
            this.StatusText = state.StatusText;
            this.ErrorMessage = state.ErrorMessage;
            this.SessionId = state.SessionId;
            this.ShouldStartHeartbeat = state.ShouldStartHeartbeat;
            this.Source = state.Source;
            this.LeaseExpiresAtUtc = state.LeaseExpiresAtUtc;
            this.LicenseExpiresAtUtc = state.LicenseExpiresAtUtc;
        }
    }

    /// <summary>
    /// Wraps one HASP handle. Its expiry fields stay null until GetKeyDetails succeeds after a
    /// successful Login.
    /// </summary>
    public class HaspLicenseKey : ILicenseStatus
    {
        String _sessionInfoXml;

        public String KeyID { get; set; }

        public HaspStatus HaspStatus { get; private set; }

        public string SystemStatus
        {
            get { return HaspStatus.ToString(); }
        }

        public string LicenseStatus
        {
            get
            {
                if (!this.IsLicenseActive) return "Inactive";
                return "Active";
            }
        }

        public bool IsLicenseActive { get; private set; }

        public double? DaysRemaining { get; private set; }

        public DateTime? ExpirationDate { get; private set; }

        public string LicenseSource { get; set; }

        public Hasp Hasp { get; private set; }

        private static string EVVOTIX_VENDOR_CODE_PRODUCTION = "<EVVOTIX_HASP_VENDOR_CODE>";

        private static string OBDAVEX_CODE = "<OBDAVEX_HASP_VENDOR_CODE>";

        internal void Login(Hasp hasp)
        {
            this.Hasp = hasp;
            // Cleared before the login attempt, so an exception from Login leaves the key
            // inactive.
            this.IsLicenseActive = false;

            // Any existing session on the handle is ended so the login below starts fresh with the
            // chosen vendor code.
            if (hasp.IsLoggedIn())
                hasp.Logout();

            HaspStatus = hasp.Login(this.GetVendorCode());

            this.IsLicenseActive = HaspStatus == HaspStatus.StatusOk;
        }

        internal void GetKeyDetails()
        {
            // Reset first so an early return or a caught failure leaves both values null.
            this.DaysRemaining = null;
            this.ExpirationDate = null;
            if (!this.IsLicenseActive || this.Hasp == null) return;

            try
            {
                this.Hasp.GetSessionInfo(Hasp.SessionInfo, ref _sessionInfoXml);
                var xmlSessionInfo = XDocument.Parse(_sessionInfoXml);
                // The license type comes from a license element nested inside a license element.
                var license = xmlSessionInfo.Descendants("license").Elements("license").FirstOrDefault()?.Value;
                if (license == "trial")
                {
                    // A missing element makes Convert.ToInt64 return 0, so the expiry sums then
                    // start from the Unix epoch.
                    var start = Convert.ToInt64(xmlSessionInfo.Descendants("license").Elements("time_start").FirstOrDefault()?.Value);
                    var left = Convert.ToInt64(xmlSessionInfo.Descendants("license").Elements("total_time").FirstOrDefault()?.Value);
                    // Trial expiry is time_start plus total_time in Unix seconds. A start of
                    // 1,000,000 with total 864,000 puts expiry ten days after the start.
                    var _exp = DateTimeOffset.FromUnixTimeSeconds(start + left);
                    this.DaysRemaining = (_exp - DateTime.UtcNow).TotalDays;
                }
                else
                {
                    var exp = xmlSessionInfo.Descendants("license").Elements("exp_date").FirstOrDefault()?.Value;
                    var _exp = DateTimeOffset.FromUnixTimeSeconds(Convert.ToInt64(exp));
                    this.DaysRemaining = (_exp - DateTime.UtcNow).TotalDays;
                }
                // Rebuilt from now plus DaysRemaining, so it matches the parsed expiry up to the
                // few moments elapsed.
                if (this.DaysRemaining.HasValue) this.ExpirationDate = DateTime.UtcNow.AddDays(this.DaysRemaining.Value);
            }
            catch
            {
                // Errors are swallowed unless a debugger is attached. The values reset at the top
                // of the method stay as they are.
                if (Debugger.IsAttached) throw;
            }

        }

        internal string GetVendorCode()
        {
            // Any LicenseSource containing "EVVOTIX" selects that vendor code; null or anything
            // else falls back to the ObdaVex code.
            if (this.LicenseSource != null && this.LicenseSource.Contains("EVVOTIX")) return EVVOTIX_VENDOR_CODE_PRODUCTION;
            return OBDAVEX_CODE;
        }
    }
}
