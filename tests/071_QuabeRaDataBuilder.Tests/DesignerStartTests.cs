using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Brirera;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Data.Interfaces;
using QuabeRa.DataBuilder.Forms;
using QuabeRa.ModuleBase.BusinessObjects;
using QuabeRa.ModuleBase.Controls;
using QuabeRa.Utils.Events;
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
        /// The main window as the start runs it behind the licence check, on a thread of its own. While the test acts, a
        /// watcher answers each other window that opens with the answer of the first function that takes it, else closes
        /// it, and answers again a window still open a while later; the windows' texts are kept in <paramref name="seen"/>.
        /// </summary>
        private static MainProjectForm Start(List<string> seen, out Action stop, params Func<Form, bool>[] answers)
        {
            BrireraApplication.Instance.SetupApplication();
            var program = new Thread(BrireraApplication.Instance.StartApplication);
            program.SetApartmentState(ApartmentState.STA);
            program.Start();
            Assert.True(WaitFor(() => BrireraApplication.Instance.MainForm is MainProjectForm shown && shown.IsHandleCreated && shown.Visible));
            var form = (MainProjectForm)BrireraApplication.Instance.MainForm;
            var answered = new Dictionary<Form, DateTime>();
            bool watching = true;
            var watcher = new Thread(() =>
            {
                while (watching)
                {
                    try
                    {
                        foreach (var box in Application.OpenForms.Cast<Form>().ToList().Where(f => f != form && f.IsHandleCreated && f.Visible))
                        {
                            if (answered.TryGetValue(box, out DateTime at) && DateTime.Now < at.AddSeconds(3))
                                continue;
                            if (!answered.ContainsKey(box))
                                seen.Add(box.Text);
                            answered[box] = DateTime.Now;
                            if (!answers.Any(answer => answer(box)))
                                box.BeginInvoke(new Action(box.Close));
                        }
                    }
                    catch (InvalidOperationException)
                    {
                        // The program's thread opened or closed a window while this one looked: it looks again.
                    }
                    Thread.Sleep(200);
                }
            });
            watcher.Start();
            stop = () =>
            {
                if (program.IsAlive && !form.IsDisposed)
                    form.BeginInvoke(new Action(form.Close));
                program.Join(30000);
                watching = false;
                watcher.Join();
            };
            return form;
        }

        /// <summary>Clicks the button of the window whose text is <paramref name="button"/>.</summary>
        private static bool Click(Form window, string button)
        {
            var found = window.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == button);
            if (found != null)
                window.BeginInvoke(new Action(found.PerformClick));
            return found != null;
        }

        private static bool Record(List<string> list, string text)
        {
            list.Add(text);
            return true;
        }

        private static bool WaitFor(Func<bool> condition)
        {
            var deadline = DateTime.Now.AddSeconds(30);
            while (!condition() && DateTime.Now < deadline)
                Thread.Sleep(100);
            return condition();
        }

        /// <summary>
        /// Closing the window of a renamed project asks to save it: Cancel keeps the window open, Yes saves the project and
        /// closes the window.
        /// </summary>
        [Fact]
        public void ClosingTheWindowOfAChangedProjectAsksToSaveItFirst()
        {
            var seen = new List<string>();
            string answer = "Cancel";
            var form = Start(seen, out Action stop, box => box.Text == "Save Changes" && Click(box, answer));
            try
            {
                string name = "Orders " + Guid.NewGuid().ToString("N");
                var project = (SoftwareObject)form.ModuleContainer.Controls.OfType<SoftwareModule>().Single().DefaultModuleViewModel.MainObject;
                form.Invoke(new Action(() => project.Name = name));

                form.BeginInvoke(new Action(form.Close));
                Assert.True(WaitFor(() => seen.Contains("Save Changes")));
                Thread.Sleep(1000);
                Assert.True(form.Visible);

                seen.Clear();
                answer = "Yes";
                form.BeginInvoke(new Action(form.Close));
                Assert.True(WaitFor(() => form.IsDisposed || !form.Visible));
                Assert.Contains("Save Changes", seen);
                using (var session = TypeRepository.GetItem<IConnectionManager>().GetSession())
                    Assert.Contains(name, new DevExpress.Xpo.XPCollection<SoftwareObject>(((IXpoSession)session).Session).Select(p => p.Name).ToList());
            }
            finally
            {
                stop();
            }
        }

        /// <summary>
        /// Backup to a chosen file, from the main window as the start runs it: the alert that the backup sends shows on
        /// the window; a backup that can't be written shows the failure alert.
        /// </summary>
        [Fact]
        public void ABackupShowsItsAlertOnTheMainWindow()
        {
            // The designer's database file is written with its first record.
            using (var session = TypeRepository.GetItem<IConnectionManager>().GetSession())
            {
                new SoftwareObject(((IXpoSession)session).Session) { Name = "Backed up" };
                session.Save();
            }
            var seen = new List<string>();
            var alerts = new List<string>();
            string target = null;
            MainProjectForm form = null;
            form = Start(seen, out Action stop, box => box.Text == "Save Changes" && Click(box, "No"),
                box => box.Text == "Backup" && Record(alerts, (box.Owner == form ? "on the main window: " : "") + box.Controls[0].Text), box =>
            {
                // Mono's save dialog, through the fields its own controls are kept in; it saves only from a folder that
                // exists, and it opens in the one it showed last.
                var flags = BindingFlags.Instance | BindingFlags.NonPublic;
                var dialog = box.GetType().Name == "DialogForm" ? box.GetType().GetField("owner", flags).GetValue(box) as SaveFileDialog : null;
                if (dialog == null || target == null)
                    return false;
                object Field(string name) => typeof(FileDialog).GetField(name, flags).GetValue(dialog);
                box.BeginInvoke(new Action(() =>
                {
                    var view = Field("mwfFileView");
                    view.GetType().GetMethod("ChangeDirectory", flags | BindingFlags.Public, null, new[] { typeof(object), typeof(string) }, null).Invoke(view, new object[] { null, Path.GetDirectoryName(target) });
                    ((ComboBox)Field("fileNameComboBox")).Text = target;
                    ((Button)Field("openSaveButton")).PerformClick();
                }));
                return true;
            });
            try
            {
                string file = Path.Combine(Path.GetTempPath(), "brirera-backup-" + Guid.NewGuid().ToString("N") + ".vdb6");
                foreach (string path in new[] { file, Path.Combine(Path.GetTempPath(), new string('x', 300) + ".vdb6") })
                {
                    seen.Clear();
                    target = path;
                    form.BeginInvoke(new Action(() => EventPublisher.SendEvent(new QuabeRa.Data.Events.DatabaseBackupEvent())));
                    Assert.True(WaitFor(() => seen.Contains("Backup")), string.Join(", ", seen));
                }
                Assert.Equal(new[] { "on the main window: Backup was completed successfully.", "on the main window: Backup was unsuccessful." }, alerts);
                Assert.True(File.Exists(file));
            }
            finally
            {
                stop();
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
