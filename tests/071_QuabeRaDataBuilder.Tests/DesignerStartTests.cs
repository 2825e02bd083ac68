using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Brirera;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Data.Interfaces;
using QuabeRa.DataBuilder.Forms;
using QuabeRa.ModuleBase.Controls;
using QuabeRa.Utils.Repository;
using Xunit;

namespace QuabeRa.DataBuilder.Tests
{
    /// <summary>
    /// The designer's start, as BRIRERA.exe runs it: its database in a folder of the test's own,
    /// the licence check against the refusing stand-in server, and behind that check the main
    /// project window.
    /// </summary>
    public class DesignerStartTests
    {
        static DesignerStartTests()
        {
            // The designer keeps its database under the local application data folder.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "brirera-tests-" + Guid.NewGuid().ToString("N")));
            Program.MapClasses();
            BrireraApplication.Instance.OpenDatabase(TypeRepository.GetItem<ISoftwareConfiguration>());
        }

        [Fact]
        public void BehindTheLicenceCheckTheStartMakesItsDatabaseAndOpensTheProjectWindowOnANewProject()
        {
            var config = TypeRepository.GetItem<ISoftwareConfiguration>();
            Assert.True(File.Exists(config.DatabasePath));

            BrireraApplication.Instance.SetupApplication();
            using (var form = new MainProjectForm(string.Empty, string.Empty))
            {
                form.Show();
                Application.DoEvents();

                var module = form.ModuleContainer.Controls.OfType<SoftwareModule>().Single();
                Assert.Equal("Untitled Software", module.Caption);
                Assert.IsType<SoftwareObject>(module.DefaultModuleViewModel.MainObject);
                Assert.True(module.DefaultModuleViewModel.MainObject.IsNew());
            }
        }

        [Fact]
        public void TheStartStopsWhenTheLicensingServerRefusesTheEmailRegistration()
        {
            using (var server = new QuabeRaLicenseServer.LicenseServer(null))
            {
                server.Start("http://localhost:5082/");
                bool? registered = null;
                var thread = new Thread(() => registered = new BrireraCheckup().CheckRegVersion());
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();

                // The activation dialog is answered with an address; the refusal that follows is closed.
                var deadline = DateTime.Now.AddSeconds(60);
                while (thread.IsAlive && DateTime.Now < deadline)
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().ToList().Where(f => f.IsHandleCreated && f.Visible))
                    {
                        if (form is QuabeRa.ModuleBase.Forms.EmailActivationForm activation)
                            activation.BeginInvoke(new Action(() =>
                            {
                                activation.Controls["email"].Text = "buyer@example.com";
                                activation.DialogResult = DialogResult.OK;
                            }));
                        else
                            form.BeginInvoke(new Action(form.Close));
                    }
                    Thread.Sleep(200);
                }

                Assert.False(thread.IsAlive, "the licence check did not end");
                Assert.False(registered);
                Assert.Contains("/register/buyer@example.com", server.Requests);
            }
        }
    }
}
