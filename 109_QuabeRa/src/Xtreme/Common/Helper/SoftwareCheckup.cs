/*
 * Checks and records the program's registration on the SystemObject singleton. Subclasses do the
 * actual version lookups through GetVersion and GetUpdate. CheckRegVersion is the entry point.
 * When no email is stored, it asks for one through EmailForm and saves it only if the web probe
 * succeeds and the lookup returns a version. When an email is stored, it hands over to
 * CheckUpdateReg. That method either refreshes the stored version on a background task through
 * CheckUpdate and UpdateVer, or, when offline, counts attempts and stops passing after 30. The sys
 * field holds all shared state and is set only by CheckRegVersion, so the private helpers depend
 * on that call running first.
 */
using DevExpress.XtraEditors;
using System;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using QuabeRa.Xtreme.Common.BusinessObjects;
using QuabeRa.Xtreme.Common.Forms;

namespace QuabeRa.Xtreme.Common.Helper
{
    public abstract class SoftwareCheckup
    {
        /// <summary>
        /// Assigned in CheckRegVersion and read by every private helper, including the background
        /// task started by CheckUpdateReg.
        /// </summary>
        private SystemObject sys;

        public bool CheckRegVersion()
        {
            sys = SystemObject.Instance;
            // "Empty" is the marker UpdateVer writes when a lookup returns no version, so an
            // unverified registration goes back through the email prompt just like one with no
            // email at all.
            if (string.IsNullOrEmpty(sys.Email) || sys.Email=="Empty")
            {
                var form = new EmailForm();
                // Cancelling or closing the dialog returns false and leaves the stored state
                // untouched.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    if (string.IsNullOrEmpty(form.Email))
                        return false;

                    if (CheckWebAccess())
                    {
                        var ver = GetVersion(form.Email);
                        // A null, empty or "none" answer means the email is not registered; in
                        // that case nothing is saved.
                        if (!string.IsNullOrEmpty(ver) && ver != "none")
                        {
                            sys.Email = form.Email;
                            sys.LastDate = DateTime.Now;
                            sys.SoftwareVersion = ver;
                            sys.SaveChanges();
                            XtraMessageBox.Show("Software registered successfully.", "Registration", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            XtraMessageBox.Show("Email could not be verified.  Please contact support at support@helpdesk.example", "License Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        // Reached only after the new email, date and version have been saved.
                        return true;
                    }
                    XtraMessageBox.Show("Internet Connection was not detected.  Please connect to the internet and try again.", "Internet Connection Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                return false;
            }
            return CheckUpdateReg();
        }

        /// <summary>
        /// Both lookups return a version string, and callers treat null, empty or "none" as meaning
        /// there is no registration.
        /// </summary>
        protected abstract string GetVersion(string email);
        protected abstract string GetUpdate(string email);

        /// <summary>
        /// Returns true as soon as the web probe succeeds, without waiting for the background
        /// refresh. Offline, each call adds one attempt: starting from 0, calls 1 to 30 pass and
        /// raise Attempts to 30, and the 31st call fails.
        /// </summary>
        private bool CheckUpdateReg()
        {
            if (CheckWebAccess())
            {
                // The task is not awaited, so its result and any exception are never seen by this
                // method.
                Task.Factory.StartNew(() => CheckUpdate(sys.Email));
            }
            else
            {
                if (sys.Attempts >= 30)
                {
                    XtraMessageBox.Show("License could not be verified.  Please connect to the internet and try again.", "License Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    sys.Attempts += 1;
                    sys.SaveChanges();
                }
            }
            return true;
        }
        
        private void CheckUpdate(string email)
        {
            var ver = GetUpdate(sys.Email);
            UpdateVer(ver);
        }

        /// <summary>
        /// A version resets Attempts to 0, which restarts the offline allowance. No version
        /// (compared in lower case against "none") writes the "Empty" marker, so the next
        /// CheckRegVersion prompts for an email again.
        /// </summary>
        private void UpdateVer(string version)
        {
            try
            {
                if (!string.IsNullOrEmpty(version) && version.ToLower() != "none")
                {
                    sys.LastDate = DateTime.Now;
                    sys.Attempts = 0;
                    sys.SoftwareVersion = version;
                }
                else
                {
                    sys.Email = "Empty";
                    sys.SoftwareVersion = "None";
                }
                sys.SaveChanges();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A single request to the probe address; any exception from creating the response, such as
        /// a failed connection, a timeout or an error status, makes the result false.
        /// </summary>
        public static bool CheckWebAccess()
        {
            // The address probed: the WebAccessUrl setting where the program's configuration names one.
            WebRequest webRequest = WebRequest.Create(new Uri(System.Configuration.ConfigurationManager.AppSettings["WebAccessUrl"] ?? "http://licensing.example"));
            try
            {
                var res = webRequest.GetResponse();
                res.Close();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
    }
}
