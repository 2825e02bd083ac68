using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using QuabeRa.Installation.Builder;
using Xunit;

namespace QuabeRa.Installation.Tests
{
    public class ViewerSetupTests
    {
        [Fact]
        public void AViewerSetupForABrandIsWrittenAsWixSourceAndStopsAtTheMsiCompile()
        {
            var builder = new DesktopSetupBuilder { Title = "Acme Viewer", Version = "2.1" };
            builder.IconPath = Path.Combine(builder.BuildPath, "brand.ico");
            File.WriteAllBytes(builder.IconPath, new byte[] { 0, 0, 1, 0 });
            string installId = Guid.NewGuid().ToString();

            // Started on a window thread, as from the designer's command: the build's steps come back to
            // that thread's message loop.
            var thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                builder.CreateSetup(installId, "brand-config", false, true);
                builder.Build.ContinueWith(_ => Application.ExitThread(), System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();

            // The MSI compile needs the WiX tool set; the code shows the reason in a message box on the
            // build's worker thread, which is closed here.
            var deadline = DateTime.Now.AddSeconds(60);
            while (thread.IsAlive && DateTime.Now < deadline)
            {
                foreach (var box in Application.OpenForms.Cast<Form>().ToList().Where(f => f.IsHandleCreated && f.Visible))
                    box.BeginInvoke(new Action(box.Close));
                Thread.Sleep(200);
            }
            Assert.True(builder.Build.IsCompleted, "the setup build did not end");
            Assert.Equal(string.Empty, builder.Build.Result);

            XNamespace wix = "http://schemas.microsoft.com/wix/2006/wi";
            var source = XDocument.Load(Path.Combine(builder.BuildPath, "AcmeViewer.wxs"));
            var product = source.Root.Element(wix + "Product");
            Assert.Equal("AcmeViewer", (string)product.Attribute("Name"));
            Assert.Equal("2.1", (string)product.Attribute("Version"));
            Assert.Equal(new Guid(installId), new Guid((string)product.Attribute("UpgradeCode")));
            var installDir = source.Descendants(wix + "Directory").Single(d => (string)d.Attribute("Id") == "INSTALLDIR");
            Assert.Equal("Acme Viewer", (string)installDir.Attribute("Name"));
            var files = installDir.Descendants(wix + "File").ToList();
            var exe = files.Single(f => (string)f.Attribute("Id") == "Desktop.exe");
            Assert.Equal(new[] { "DesktopFolder", "ProgramMenuFolder" }, exe.Elements(wix + "Shortcut").Select(s => (string)s.Attribute("Directory")));
            Assert.Contains(files, f => (string)f.Attribute("Id") == "Brirera.Desktop.Module.dll");
            Assert.Contains(files, f => (string)f.Attribute("Id") == "appicon");
            Assert.Equal(installDir.Descendants(wix + "Component").Count(), product.Element(wix + "Feature").Elements(wix + "ComponentRef").Count());
        }
    }
}
