using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Updater.Tests
{
    public class UpdaterFormTests
    {
        [Fact]
        public void ChangedFilesAreCopiedIntoTheInstallFolder()
        {
            string root = Path.Combine(Path.GetTempPath(), "updater-" + Guid.NewGuid().ToString("N"));
            string updates = Path.Combine(root, "ClientUpdate"), install = Path.Combine(root, "CydeRex");
            Directory.CreateDirectory(updates);
            Directory.CreateDirectory(Path.Combine(updates, "sub"));
            Directory.CreateDirectory(install);
            try
            {
                var stamp = new DateTime(2024, 5, 1, 10, 0, 0);
                void Write(string dir, string name, string text, DateTime time)
                {
                    File.WriteAllText(Path.Combine(dir, name), text);
                    File.SetLastWriteTime(Path.Combine(dir, name), time);
                }
                Write(updates, "CydeRex.dll", "new", stamp);
                Write(install, "CydeRex.dll", "old", stamp.AddDays(-1));
                Write(updates, "CS.exe", "added", stamp);
                Write(updates, "Same.dll", "update copy", stamp);
                Write(install, "Same.dll", "installed", stamp);
                Write(Path.Combine(updates, "sub"), "Nested.dll", "nested", stamp);

                Exception error = null;
                var thread = new Thread(() =>
                {
                    try
                    {
                        using (var form = new UpdaterForm(updates, install))
                            form.Run();
                    }
                    catch (Exception ex) { error = ex; }
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();

                // After copying, the updater releases the network share through Mpr.dll, which Mono
                // lacks: the code's own handler shows "Upgrade Error", which is answered here.
                var deadline = DateTime.Now.AddSeconds(60);
                while (thread.IsAlive && DateTime.Now < deadline)
                {
                    foreach (var box in Application.OpenForms.Cast<Form>().ToList().Where(f => !(f is UpdaterForm) && f.IsHandleCreated && f.Visible))
                        box.BeginInvoke(new Action(box.Close));
                    Thread.Sleep(200);
                }
                Assert.False(thread.IsAlive, "the updater did not finish");
                Assert.Null(error);

                Assert.Equal("new", File.ReadAllText(Path.Combine(install, "CydeRex.dll")));
                Assert.Equal(stamp, File.GetLastWriteTime(Path.Combine(install, "CydeRex.dll")));
                Assert.Equal("added", File.ReadAllText(Path.Combine(install, "CS.exe")));
                Assert.Equal("installed", File.ReadAllText(Path.Combine(install, "Same.dll")));
                Assert.False(Directory.Exists(Path.Combine(install, "sub")));
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }
    }
}
