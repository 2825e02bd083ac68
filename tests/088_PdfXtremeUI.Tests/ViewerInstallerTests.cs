using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using QuabeRa.Core.Configuration;
using QuabeRa.Data;
using QuabeRa.Xtreme.Common.Builder;
using QuabeRa.Xtreme.Common.BusinessObjects;
using QuabeRa.Xtreme.Common.Configuration;
using Xunit;

namespace PdfXtreme.UI.Tests
{
    /// <summary>
    /// The editor's share command builds a branded viewer installer: 109's SetupBuilder fills the viewer's
    /// install detail and hands it to 072's InstallationBuilder, whose save dialog is answered here.
    /// </summary>
    public class ViewerInstallerTests
    {
        [Fact]
        public void ABrandedViewerSetupIsBuiltFromTheViewersFiles()
        {
            string icon = Path.Combine(Path.GetTempPath(), "brand-" + Guid.NewGuid().ToString("N") + ".ico");
            File.WriteAllBytes(icon, new byte[] { 0, 0, 1, 0 });
            string target = Path.Combine(Path.GetTempPath(), "brand-viewer-" + Guid.NewGuid().ToString("N") + ".exe");
            SetupBuilder builder = null;
            Exception error = null;
            var shown = new List<string>();
            var thread = new Thread(() =>
            {
                try
                {
                    using (PdfXtreme.Program.OpenDatabase())
                    {
                        var brand = new XtremeSoftwareObject(DefaultConnectionManager.Instance.GetSession())
                        {
                            SoftwareTitle = "Brand Viewer", IconPath = icon, HelpURL = "http://localhost/help"
                        };
                        var timer = new System.Windows.Forms.Timer { Interval = 300 };
                        timer.Tick += (s, e) =>
                        {
                            foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !f.InvokeRequired).ToList())
                            {
                                var box = AllControls(dialog).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                                if (dialog.AcceptButton is Button accept && box != null)
                                {
                                    box.Text = target;
                                    accept.PerformClick();
                                }
                                else
                                {
                                    // The code's own error box: its caption and text kept, then closed (not saved).
                                    shown.Add(dialog.Text + ": " + ShareRun.Text(dialog));
                                    dialog.Close();
                                }
                            }
                        };
                        timer.Start();
                        builder = new SetupBuilder();
                        builder.CreateSetup(Guid.NewGuid().ToString(), "brand-config", brand);
                        timer.Stop();
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(120)), "the setup build did not end");
            // The missing library left the setup unmade: the build shows that error and ends without one.
            Assert.Null(error);
            // The brand's title and icon, the viewer's exe and assembly, the database into the temporary
            // folder, and the configuration under the given id, all in the build folder's list.
            var detail = (QuabeRa.Installation.InstallationDetail)builder.Detail;
            Assert.Equal("Brand Viewer", detail.Title);
            Assert.Equal("http://localhost/help", detail.HelpUrl);
            Assert.True(File.Exists(Path.Combine(detail.BuildPath, "icon.ico")));
            Assert.Contains(Path.Combine(detail.DllPath, "viewer.exe"), detail.Files.Keys);
            Assert.Contains(Path.Combine(detail.DllPath, "PdfXtreme.UI.dll"), detail.Files.Keys);
            Assert.Equal(SoftwareConfiguration.TempFolderDirectory, detail.Files[builder.DatabasePath]);
            var written = Path.Combine(detail.BuildPath, SoftwareConfiguration.FileName);
            Assert.Equal("brand-config", ConfigurationBase.Deserialize<PXtremeConfiguration>(written).Id);
            // The setup itself needs the native setup-authoring library beside the exe, absent here: the
            // build stops there with its error shown, and no setup is saved.
            Assert.Single(shown);
            Assert.StartsWith("Error: LoadLibrary", shown[0]);
            Assert.False(File.Exists(target));

            // A project whose brand has no icon, shared from the main window's navigation in a process of its own beside
            // PdfXtreme.exe (ShareRun), on its own project database: the program's icon.ico goes into the build folder,
            // beside the project database copy (holding the brand) and desktop.xml (naming the project), and the share
            // stops at the same error of the setup-authoring library.
            string folder = Path.Combine(Path.GetTempPath(), "share-" + Guid.NewGuid().ToString("N"));
            string program = new Uri(typeof(ShareRun).Assembly.CodeBase).LocalPath;
            var start = new ProcessStartInfo("mono", "\"" + program + "\" \"" + target + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                WorkingDirectory = Path.GetDirectoryName(program),
            };
            start.EnvironmentVariables["HOME"] = folder;
            start.EnvironmentVariables["XDG_DATA_HOME"] = folder;
            string output;
            using (var process = Process.Start(start))
            {
                var errors = process.StandardError.ReadToEndAsync();
                output = process.StandardOutput.ReadToEnd();
                Assert.True(process.WaitForExit(120000), "the share did not end");
                output += errors.Result;
            }
            var build = Assert.Single(Directory.GetDirectories(folder, "builder*", SearchOption.AllDirectories));
            Assert.True(File.Exists(Path.Combine(build, "icon.ico")), output);
            Assert.Equal("Brand Viewer", XtremeSoftwareObject.GetBrand(Path.Combine(build, new PXtremeConfiguration().DatabaseName)).SoftwareTitle);
            string project = output.Split('\n').Single(l => l.StartsWith("project: ")).Substring(9).Trim();
            Assert.Equal(project, ConfigurationBase.Deserialize<PXtremeConfiguration>(Path.Combine(build, SoftwareConfiguration.FileName)).Id);
            var boxes = output.Split('\n').Where(l => l.StartsWith("shown: ")).Select(l => l.Substring(7)).ToList();
            Assert.True(boxes.Count == 1, output);
            Assert.Equal(shown[0], boxes[0]);
            Assert.False(File.Exists(target));
        }

        private static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (var inner in AllControls(child))
                    yield return inner;
            }
        }
    }
}
