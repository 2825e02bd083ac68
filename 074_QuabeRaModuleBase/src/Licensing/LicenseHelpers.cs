/*
 * Decides whether the software may run by comparing a stored license record with a local system
 * record, asking the user for a serial or a trial, and checking serials with a licensing server
 * over HTTP. CheckRegVersion fills the session, license and system fields and returns early when
 * nothing needs checking. Otherwise it goes to Register, which drives a modal dialog, when no
 * serial is stored, and to ReCheckRegistration when one is. ReCheckRegistration verifies the
 * stored serial online through UpdateRegistration and CheckLicense, and counts offline starts in
 * the system record's Attempts. LicenseKeyHelper separately builds a text key from the
 * motherboard's WMI properties.
 */
using System;
using DevExpress.XtraEditors;
using System.IO.Pipes;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Repository;
using System.Windows.Forms;
using QuabeRa.Utils.Extensions;
using QuabeRa.Core.Interfaces;
using QuabeRa.ModuleBase.BusinessObjects;
using QuabeRa.ModuleBase.Forms;
using QuabeRa.Proxies;
using System.Management;
using QuabeRa.Data;
using System.Net;
using System.Diagnostics;
using Newtonsoft.Json;

namespace QuabeRa.ModuleBase.Licensing
{
    /// <summary>
    /// Builds a machine-specific key from the user's system.
    /// </summary>
    /// <example>
    /// string key = LicenseKeyHelper.Key();
    /// </example>
	public class LicenseKeyHelper
	{
        /// <summary>
        /// Retrieves the machine serial number.
        /// </summary>
        /// <returns>Serial number</returns>
        /// <example>
        /// string key = LicenseKeyHelper.Key();
        /// </example>
        public static string Key()
        {
            // Stays empty when WMI returns no board or every property value is null.
            string key = string.Empty;
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT Product, SerialNumber FROM Win32_BaseBoard"))
            {
                // Every non-null property value of every returned board is appended with no
                // separator, so a Product of "X" and a SerialNumber of "12" give "X12".
                foreach (ManagementObject share in searcher.Get())
                {
                    foreach (PropertyData PC in share.Properties)
                    {
                        if (PC.Value != null)
                            key += PC.Value.ToString();
                    }
                }
            }
            return key;
        }
	}

	/// <summary>
	/// Check license with the licensing server for current version
	/// </summary>
    /// <example>
    /// BrandLicenseCheckup licenseCheckup = new BrandLicenseCheckup();
    /// licenseCheckup.CheckRegVersion();
    /// </example>
    public class BrandLicenseCheckup
    {
        /// <summary>
        /// These three fields are set only by CheckRegVersion, and every other instance method
        /// reads them, so CheckRegVersion must run first.
        /// </summary>
        protected IDbSession session;
        protected ILicenseObject license;
        protected ISystemObject system;

        public BrandLicenseCheckup()
        {
        }

        /// <summary>
        /// Returns true when the software may continue. Exceptions thrown by CheckLicense inside
        /// Register are not caught on this path and reach the caller.
        /// </summary>
        public bool CheckRegVersion()
        {
            // The session must exist before GetLicense runs, because GetLicense loads the record
            // through it.
            session = TypeRepository.GetItem<IConnectionManager>().GetSession();
            license = GetLicense();
            system = GetSystem();

            //check that license is registered
            if(license == null || (string.IsNullOrEmpty(license.LicenseUrl) && string.IsNullOrEmpty(license.ActivationSerial)))
                return true;

            //license already registered by DevActivationSerial
            if (!string.IsNullOrEmpty(system.SerialNumber) && license.ActivationSerial == system.SerialNumber && string.IsNullOrEmpty(license.LicenseUrl))
                return true;

            //license is new or has not been activated
            if (string.IsNullOrEmpty(system.SerialNumber) || system.SerialNumber == "Empty")
                return Register();
            else
                return ReCheckRegistration();
        }

        /// <summary>
        /// Virtual, so a subclass can load a different license record type. The base version reads
        /// a BrandSoftwareObject through the session.
        /// </summary>
        protected virtual ILicenseObject GetLicense()
        {
            return session.GetObject<BrandSoftwareObject>("");
        }

        protected virtual ISystemObject GetSystem()
        {
            // The base version uses the shared MainSystemObject singleton as the local record of
            // the serial, the last check date and the attempt count.
            return MainSystemObject.Instance;
        }

        /// <summary>
        /// The dialog result chooses the path. OK means a serial was entered, Yes means the trial,
        /// Ignore opens the purchase page, and anything else fails.
        /// </summary>
        protected bool Register()
        {
            TrialForm form = new TrialForm();
            form.StartPosition = FormStartPosition.CenterParent;
            form.TrialHtml = license.TrialHTML;

            // A zero-day trial hides the trial button. The purchase button is also hidden when
            // there is no purchase URL.
            if (license.TrialPeriodDays == 0)
            {
                form.TrialButtonVisible = false;
                if (license.PurchaseUrl.IsNullOrEmpty())
                    form.PurchaseButtonVisible = false;
            }

            DialogResult dialogResult = form.ShowDialog();
            switch (dialogResult)
            {
                case DialogResult.OK:
                    // An empty serial fails quietly, with no message.
                    if (string.IsNullOrEmpty(form.Serial))
                        return false;
                    else if (!string.IsNullOrEmpty(form.Serial) && form.Serial == license.ActivationSerial)
                    {
                        // A serial equal to the stored activation serial is accepted locally,
                        // without contacting the server.
                        system.SerialNumber = form.Serial;
                        system.LastDate = DateTime.Now;
                        SaveLicense();
                        return true;
                    }
                    else if (!string.IsNullOrEmpty(license.LicenseUrl) && CheckWebAccess())
                    {
                        // Runs only when a license URL is set and the web probe succeeded. A
                        // non-200 response makes CheckLicense throw, and that exception is not
                        // caught here.
                        if (CheckLicense(form.Serial))
                        {
                            system.SerialNumber = form.Serial;
                            system.LastDate = DateTime.Now;
                            SaveLicense();
                            XtraMessageBox.Show("Software registered successfully.", "Registration", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            XtraMessageBox.Show("Serial could not be verified.  Please contact support", "License Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }

                        return true;
                    }
                    // Reached when the serial differs from the activation serial and the server
                    // could not be asked. This falls through to the failure message below.
                    break;
                case DialogResult.Yes:
                    // The trial start is stamped and saved on first use, so later runs count days
                    // from that moment.
                    if(!license.TrialStartDate.HasValue)
                    {
                        license.TrialStartDate = DateTime.Now;
                        SaveLicense();
                    }

                    // Whole elapsed days are subtracted. A 30-day trial started 10 days and 5
                    // hours ago leaves 20. One started 31 days ago leaves -1, so it has ended.
                    int remaining = license.TrialPeriodDays - (DateTime.Now - license.TrialStartDate.Value).Days;
                    if(remaining <= 0)
                    {
                        XtraMessageBox.Show("Your trial period has ended.");
                        if(license.PurchaseUrl.IsNotNullOrEmpty())
                            Process.Start(license.PurchaseUrl);
                        return false;
                    }
                    else
                        XtraMessageBox.Show(string.Format("You have {0} days left in your trial", remaining.ToString()));
                    
                    return true;
                case DialogResult.Ignore:
                    // The purchase page is opened and the check fails.
                    Process.Start(license.PurchaseUrl);
                    return false;
                default:
                    return false;
            }

            // Only the OK case reaches this point, through its break.
            XtraMessageBox.Show("Software was unable to registered.", "Registration", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }


        /// <summary>
        /// Sends a request to the address built by GetResource. It returns true only for status 200
        /// with a trimmed body of "1". A 200 with any other body returns false. Status 404 throws a
        /// connection error, and every other status throws an activation error.
        /// </summary>
        private bool CheckLicense(string serial)
        {
            if (string.IsNullOrEmpty(license.LicenseUrl))
                return false;

            string resource = GetResource(serial);
            var request = new HttpItem();
            var returnValue = request.GetUrlHtml(resource).Trim();

            // The status is read from the HttpItem after the request, not from the returned text.
            int statusCode = request.LastStatus;

            if (statusCode == 200)
            {
                if (returnValue == "1")
                    return true;
            }
            else 
            {
                if (statusCode == 404)
                    throw new Exception("Error connecting to licensing server");
                else
                    throw new Exception("License could not be activated");
            }

            return false;
        }

        /// <summary>
        /// Acts only when both a license URL and a stored serial exist, and otherwise returns true.
        /// When online, it re-verifies the serial. When offline, it lets 20 runs through: Attempts
        /// of 19 becomes 20 and returns true, and the next offline run sees 20 and returns false.
        /// </summary>
        private bool ReCheckRegistration()
        {
            if (!string.IsNullOrEmpty(license.LicenseUrl) && !string.IsNullOrEmpty(system.SerialNumber))
            {
                if (CheckWebAccess())
                {
                    UpdateRegistration();
                }
                else
                {
                    if (system.Attempts >= 20)
                    {
                        XtraMessageBox.Show("License could not be verified.  Please connect to the internet and try again.", "License Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    else
                    {
                        system.Attempts++;
                        SaveLicense();
                    }

                }
            }

            return true;
        }
        /// <summary>
        /// A serial the server rejects is cleared, so the next CheckRegVersion goes to Register. In
        /// either case LastDate is stamped and Attempts resets to 0. If CheckLicense throws, the
        /// attempt is counted instead.
        /// </summary>
        protected void UpdateRegistration()
		{
			try
            {
                if(!string.IsNullOrEmpty(system.SerialNumber))
    				if(!CheckLicense(system.SerialNumber))
    					system.SerialNumber = string.Empty;
                
                system.LastDate = DateTime.Now;
                system.Attempts = 0;
                SaveLicense();
            }
            catch(Exception )
            {
                system.Attempts++;
                // This path saves the incremented counter through the system object's own
                // SaveChanges.
                system.SaveChanges(true);
            }
		}

        /// <summary>
        /// Virtual save hook used after each change to the license or system fields, except in the
        /// exception path of UpdateRegistration.
        /// </summary>
        protected virtual void SaveLicense()
        {
            license.SaveChanges(true);
        }

		protected virtual string GetResource(string serial)
		{
			// A LicenseUrl of "base", a software name of "App" and a serial of "S1" give
			// "base/license/App/S1".
			return string.Format("{0}/license/{1}/{2}", license.LicenseUrl, license.LicenseSoftwareName, serial);
		}

        /// <summary>
        /// Probes the address in the WebAccessUrl app setting, or a built-in address when the
        /// setting is missing. Any exception from GetResponse counts as no access.
        /// </summary>
        public static bool CheckWebAccess()
        {
            System.Net.WebRequest req = System.Net.WebRequest.Create(new Uri(System.Configuration.ConfigurationManager.AppSettings["WebAccessUrl"] ?? "http://google.com"));
            try
            {
                // The response is closed at once, because only reachability matters.
                req.GetResponse().Close();
                return true;
            }
            catch(Exception )
            {
                return false;
            }
            
        }
	}

    /// <summary>
    /// Maps the JSON fields "version" and "refunded" to properties.
    /// </summary>
    public class LicenseResponse
    {
        [JsonProperty("version")]
        public string Version { get; set; }
        [JsonProperty("refunded")]
        public bool Refunded { get; set; }
	}
}
