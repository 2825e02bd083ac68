using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace QuabeRa.Client.Tests
{
    /// <summary>
    /// The client of a software designed with the old builder (CYSALINClient.exe), started as its
    /// installer's shortcut starts it.
    /// </summary>
    public class ClientStartTests
    {
        [Fact]
        public void TheClientOpensItsSoftwareDatabaseAndShowsItsMainWindow()
        {
            string folder = Path.Combine(Path.GetTempPath(), "client-tests-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
            // The software's folder, as its installer leaves it; no client.xml names a software id.
            string softwareFolder = Directory.CreateDirectory(Path.Combine(folder, "TSbuilder", "TSbuilder_")).FullName;

            string title = null;
            var thread = new Thread(() => Program.Main());
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            var deadline = DateTime.Now.AddSeconds(60);
            while (thread.IsAlive && DateTime.Now < deadline)
            {
                var main = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.IsHandleCreated && f.Visible);
                if (main != null)
                {
                    title = main.Text;
                    main.BeginInvoke(new Action(main.Close));
                }
                Thread.Sleep(200);
            }

            Assert.False(thread.IsAlive, "the client did not end");
            Assert.Equal("CYSALINClient", title);
            Assert.True(File.Exists(Path.Combine(softwareFolder, "TSsoftware.CYSALIN")));
            // A software without security asks for no logon: Admin is logged on.
            Assert.Equal("Admin", DevExpress.ExpressApp.SecuritySystem.CurrentUserName);
        }
    }
}
