using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using PdfXtreme.UI.Helper;
using QuabeRa.Data;
using QuabeRa.Xtreme.Common.BusinessObjects;
using QuabeRa.Xtreme.Common.Forms;
using Xunit;

namespace PdfXtreme.UI.Tests
{
    /// <summary>
    /// PdfXtreme's licence check (109's SoftwareCheckup with PdfSoftwareCheckup's registration server) against the refusing
    /// licence-server stand-in; the registration is kept in the program's database (SystemObject).
    /// </summary>
    public class LicenceTests
    {
        private const string Prefix = "http://localhost:5084/";

        private static readonly object DatabaseLock = new object();
        private static bool databaseOpen;

        private static SystemObject System()
        {
            lock (DatabaseLock)
            {
                if (!databaseOpen)
                {
                    string folder = Path.Combine(Path.GetTempPath(), "pdfxtreme-licence-" + Guid.NewGuid().ToString("N"));
                    Directory.CreateDirectory(folder);
                    DefaultConnectionManager.Instance.SetDefaultConnection(Path.Combine(folder, "pxtreme.pxe"), true);
                    databaseOpen = true;
                }
            }
            return SystemObject.Instance;
        }

        /// <summary>
        /// Runs the check on a window thread, answering its dialogs: the e-mail form gets the address, message boxes close.
        /// </summary>
        private static bool? RunCheck(string email)
        {
            bool? result = null;
            var thread = new Thread(() => result = new PdfSoftwareCheckup().CheckRegVersion());
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            var deadline = DateTime.Now.AddSeconds(60);
            while (thread.IsAlive && DateTime.Now < deadline)
            {
                foreach (var form in Application.OpenForms.Cast<Form>().ToList().Where(f => f.IsHandleCreated && f.Visible))
                {
                    if (form is EmailForm emailForm)
                        emailForm.BeginInvoke(new Action(() => { emailForm.Email = email; emailForm.DialogResult = DialogResult.OK; }));
                    else
                        form.BeginInvoke(new Action(form.Close));
                }
                Thread.Sleep(200);
            }
            Assert.False(thread.IsAlive, "the licence check did not end");
            return result;
        }

        [Fact]
        public void TheFirstStartAsksForAnEmailAndTheServerRefusesIt()
        {
            var sys = System();
            sys.Email = null;
            sys.SaveChanges();
            using (var server = new QuabeRaLicenseServer.LicenseServer(null))
            {
                server.Start(Prefix);
                Assert.False(RunCheck("reader@example.org"));
                Assert.Contains("/gk324agc9445/pxtreme.php/register", server.Requests);
            }
            Assert.True(string.IsNullOrEmpty(SystemObject.Instance.Email));
            Assert.Null(SystemObject.Instance.SoftwareVersion);
        }

        [Fact]
        public void ARegisteredStartOnlineLosesItsRegistrationWhenTheServerAnswersNone()
        {
            var sys = System();
            sys.Email = "reader@example.org";
            sys.SoftwareVersion = "2.1";
            sys.Attempts = 4;
            sys.SaveChanges();
            using (var server = new QuabeRaLicenseServer.LicenseServer(null))
            {
                server.Start(Prefix);
                Assert.True(RunCheck(null));
                // The update check runs in the background after the start goes on.
                var deadline = DateTime.Now.AddSeconds(30);
                while (sys.Email != "Empty" && DateTime.Now < deadline)
                    Thread.Sleep(100);
                Assert.Contains("/gk324agc9445/pxtreme.php/update", server.Requests);
            }
            Assert.Equal("Empty", sys.Email);
            Assert.Equal("None", sys.SoftwareVersion);
            Assert.Equal(4, sys.Attempts);
        }

        [Fact]
        public void OfflineStartsAreCountedAndTheThirtiethIsRefused()
        {
            // No server listens: the probe fails as without internet.
            var sys = System();
            sys.Email = "reader@example.org";
            sys.Attempts = 29;
            sys.SaveChanges();
            Assert.True(RunCheck(null));
            Assert.Equal(30, sys.Attempts);
            Assert.False(RunCheck(null));
            Assert.Equal(30, sys.Attempts);
        }
    }
}
