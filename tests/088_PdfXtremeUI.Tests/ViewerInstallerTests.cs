using System;
using System.Collections.Generic;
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
                                    shown.Add(dialog.Text + ": " + string.Join(" ", AllControls(dialog).Select(c => c.Text)));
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
            // The build's finally disposes the setup, which the missing library left unmade: the share ends in that
            // NullReferenceException, after the error was shown.
            Assert.IsType<NullReferenceException>(error);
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
            Assert.StartsWith("Error", shown[0]);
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
