using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Brirera;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Data.Interfaces;
using QuabeRa.DataBuilder.Forms;
using QuabeRa.ModuleBase.BusinessObjects;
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

        /// <summary>
        /// The run of a brand project from the designer's project list (in a process of its own, DesignerRun): the runtime
        /// beside the designer is started with the brand's database folder, its testing database and its key, as its user
        /// would start it, and the brand is copied into its database in that folder.
        /// </summary>
        [Fact]
        public void RunningABrandProjectStartsTheRuntimeOnTheBrandsDatabaseTestingDatabaseAndKey()
        {
            string program = new Uri(typeof(DesignerRun).Assembly.CodeBase).LocalPath;
            var start = new ProcessStartInfo("mono", "\"" + program + "\" \"" + Path.Combine(Path.GetTempPath(), "brirera-run-" + Guid.NewGuid().ToString("N")) + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = Path.GetDirectoryName(program),
            };
            var printed = new Dictionary<string, string>();
            using (var run = Process.Start(start))
            {
                // Read up to the last line only: the runtime the run starts holds the output open.
                string line;
                while (!printed.ContainsKey("key") && (line = run.StandardOutput.ReadLine()) != null)
                {
                    int colon = line.IndexOf(": ", StringComparison.Ordinal);
                    if (colon > 0)
                        printed[line.Substring(0, colon)] = line.Substring(colon + 2);
                }
                Assert.True(run.WaitForExit(120000), "the run did not end");
                Assert.Equal(0, run.ExitCode);
            }

            string key = printed["key"];
            var expected = new[] { printed["program"], printed["brand database"], printed["testing database"], key };
            Assert.Equal(Path.Combine(Path.GetDirectoryName(program), "Desktop.exe"), printed["program"]);
            // The runtime's process: its program and the three arguments, read from its command line; then it is ended.
            List<string> started = null;
            var deadline = DateTime.Now.AddSeconds(30);
            while (started == null && DateTime.Now < deadline)
            {
                foreach (var process in Process.GetProcesses())
                {
                    string[] arguments;
                    try { arguments = File.ReadAllText("/proc/" + process.Id + "/cmdline").TrimEnd('\0').Split('\0'); }
                    catch (IOException) { continue; }
                    int at = Array.IndexOf(arguments, printed["program"]);
                    if (at < 0 || !arguments.Contains(key))
                        continue;
                    started = arguments.Skip(at).ToList();
                    process.Kill();
                }
                Thread.Sleep(200);
            }
            Assert.Equal(expected, started);

            var config = TypeRepository.GetItem<ISoftwareConfiguration>();
            using (var copied = QuabeRa.Data.Helper.ConnectionHelper.GetSession(Path.Combine(printed["brand database"], printed["brand database name"]), false, config.Profile))
            {
                Assert.Equal("Sales Desk", new DevExpress.Xpo.XPCollection<BrandSoftwareObject>(copied).Single().SoftwareTitle);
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
