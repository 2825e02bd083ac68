/*
 * Checks the licence at startup against a licensing web service whose URLs subclasses supply.
 * CheckRegVersion reads the shared MainSystemObject. Without a stored email it asks for one,
 * registers it online and saves the email, dates and version; with an email it runs
 * CheckUpdateReg. Online, the update call refreshes or clears the stored licence, while offline
 * starts are counted and allowed until the count reaches 30. Both HTTP calls deserialize JSON into
 * LicenseResponse, and network failures inside them propagate to the caller.
 */
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using QuabeRa.Api.Serializers;
using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.BusinessObjects;
using QuabeRa.ModuleBase.Forms;
using QuabeRa.Utils.Repository;

namespace QuabeRa.ModuleBase.Licensing
{
    public abstract class QuabeRaCheckup
    {
        #region Private Members

        /// <summary>
        /// Set by CheckRegVersion and read by CheckUpdateReg and CheckUpdate, so CheckUpdateReg
        /// needs CheckRegVersion to have run first.
        /// </summary>
        private MainSystemObject sys;
        #endregion
        #region Abstract Members
        protected abstract string GetRegisterUrl(string email);
        protected abstract string GetUpdateUrl(string email);
        #endregion

        #region Public Modules
        public bool CheckRegVersion()
        {
            sys = MainSystemObject.Instance as MainSystemObject;
            // "Empty" is the value UpdateRegistration writes when a licence is revoked, so such an
            // install goes back to activation here.
            if (string.IsNullOrEmpty(sys.Email) || sys.Email == "Empty")
            {
                EmailActivationForm emailActivationForm = new EmailActivationForm();
                emailActivationForm.StartPosition = FormStartPosition.CenterParent;
                // Cancelling the form or leaving the email blank fails the check without
                // contacting the server.
                if (emailActivationForm.ShowDialog() == DialogResult.OK)
                {
                    if (string.IsNullOrEmpty(emailActivationForm.Email))
                    {
                        return false;
                    }
                    else
                    {
                        bool webAccess = CheckWebAccess();
                        if (webAccess)
                        {
                            LicenseResponse license = Register(emailActivationForm.Email);
                            // A licence counts only when its version is not "none" and it is not
                            // refunded; on first registration both dates are set to now.
                            if (license.Version != "none" && !license.Refunded)
                            { 
                                sys.Email = emailActivationForm.Email;
                                sys.LastDate = DateTime.Now;
                                sys.InstallDate = DateTime.Now;
                                sys.Version = license.Version;
                                sys.SaveChanges(true);
                                XtraMessageBox.Show("Software registered successfully.", "Registration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                // When the licence is refunded, the refund message is shown;
                                // otherwise the email is reported as unverified.
                                XtraMessageBox.Show(license.Refunded ? "Software Purchase was refunded." : "Email could not be verified.  Please contact support at support@vendor.example", "License Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                            return true;
                        }
                        else
                        {
                            XtraMessageBox.Show("Internet Connection was not detected.  Please connect to the internet and try again.", "Internet Connection Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return CheckUpdateReg();
            }
        }

        /// <summary>
        /// Returns false only when offline with 30 or more counted attempts. An online check
        /// returns true even if the update clears the licence, so that result takes effect on the
        /// next start.
        /// </summary>
        public bool CheckUpdateReg()
        {
            bool webAccess = CheckWebAccess();
            if (webAccess)
            {
                CheckUpdate(sys.Email);
            }
            else
            {
                // At 29, an offline start raises the count to 30 and passes, and the next offline
                // start fails. A successful online check resets the count to 0.
                if (sys.Attempts >= 30)
                {
                    XtraMessageBox.Show("License could not be verified.  Please connect to the internet and try again.", "License Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    sys.Attempts += 1;
                    sys.SaveChanges(true);
                }
            }
            return true;
        }

        /// <summary>
        /// Queries the update endpoint for the stored email and applies the answer.
        /// </summary>
        private void CheckUpdate(string email)
        {
            LicenseResponse license = GetUpdate(sys.Email);
            UpdateRegistration(license);
        }

        private void UpdateRegistration(LicenseResponse license)
        {
            // Works on its own session and its own copy of the system object rather than the
            // cached field, and saves through that copy.
            using (IDbSession sess = TypeRepository.GetItem<IConnectionManager>().GetSession())
            {
                MainSystemObject sys = sess.GetObject<MainSystemObject>("");
                // Lowercased so that "None" and "none" both count as no licence.
                if (license.Version.ToLower() != "none" && !license.Refunded)
                {
                    sys.LastDate = DateTime.Now;
                    sys.Attempts = 0;
                    sys.Version = license.Version;
                }
                else
                {
                    // Clearing the email forces activation on the next CheckRegVersion.
                    sys.Email = "Empty";
                    sys.Version = "None";
                }
                sys.SaveChanges(true);
            }
        }

        /// <summary>
        /// Sends a GET to the subclass's registration URL. A non-OK status or an empty body throws;
        /// otherwise the JSON body is deserialized into LicenseResponse.
        /// </summary>
        protected virtual LicenseResponse Register(string email)
        {
            HttpWebRequest webrequest = WebRequest.Create(GetRegisterUrl(email)) as HttpWebRequest;
            webrequest.Method = "GET";

            HttpWebResponse response = webrequest.GetResponse() as HttpWebResponse;
            if (response.StatusCode == HttpStatusCode.OK)
            {
                using (Stream receiveStream = response.GetResponseStream())
                {
                    string result = new StreamReader(receiveStream, Encoding.UTF8).ReadToEnd();
                    if (string.IsNullOrEmpty(result))
                    {
                        throw new Exception("Error connecting to licensing server");
                    }
                    var apiResponse = new JsonNetSerializer().Deserialize(result, typeof(LicenseResponse)) as LicenseResponse;
                    return apiResponse;
                }
            }
            else
            {
                throw new Exception("Error connecting to licensing server");
            }
        }

        /// <summary>
        /// Uses the same request and parsing as Register, against the update URL.
        /// </summary>
        protected virtual LicenseResponse GetUpdate(string email)
        {
            HttpWebRequest webrequest = WebRequest.Create(GetUpdateUrl(email)) as HttpWebRequest;
            webrequest.Method = "GET";

            HttpWebResponse response = webrequest.GetResponse() as HttpWebResponse;
            if (response.StatusCode == HttpStatusCode.OK)
            {
                using (Stream receiveStream = response.GetResponseStream())
                {
                    string result = new StreamReader(receiveStream, Encoding.UTF8).ReadToEnd();
                    if (string.IsNullOrEmpty(result))
                    {
                        throw new Exception("Error connecting to licensing server");
                    }
                    var apiResponse = new JsonNetSerializer().Deserialize(result, typeof(LicenseResponse)) as LicenseResponse;
                    return apiResponse;
                }
            }
            else
            {
                throw new Exception("Error connecting to licensing server");
            }
        }

        /// <summary>
        /// Requests the LicenseServerUrl app setting, or a built-in default when that setting is
        /// unset. Any response that arrives without throwing counts as access and is closed at
        /// once, and any exception means no access.
        /// </summary>
        public static bool CheckWebAccess()
        {
            WebRequest req = WebRequest.Create(new Uri(System.Configuration.ConfigurationManager.AppSettings["LicenseServerUrl"] ?? "http://vendor.example"));
            try
            {
                req.GetResponse().Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion
    }
}
