using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The start points the process-wide default connection (DefaultConnectionManager) at the program's database, which the
// other tests here point at their own: they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PdfXtreme.UI.Tests
{
    /// <summary>
    /// PdfXtreme.exe's start behind its registration check (which the licence-server stand-in
    /// refuses, see LicenceTests): the editor's classes and the project database as Main opens
    /// them, then the registered main window.
    /// </summary>
    public class PdfXtremeStartTests
    {
        [Fact]
        public void BehindTheRegistrationTheEditorOpensItsMainWindowOnItsProjectDatabase()
        {
            string caption = null;
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    using (PdfXtreme.Program.OpenDatabase())
                    {
                        var window = PdfXtreme.Program.MainWindow();
                        window.Shown += (s, e) => { caption = window.Text; window.Close(); };
                        Application.Run(window);
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(120)), "the main window did not close");
            Assert.Null(error);
            Assert.Contains("PdfXtreme", caption);
        }
    }
}
