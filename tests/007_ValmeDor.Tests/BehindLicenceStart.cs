using System.IO;
using System.Windows.Forms;
using ValmeDor.LicenseMonitor;
using ValmeDor.View;

namespace ValmeDor.Tests
{
    /// <summary>
    /// What Program.Main does, with the licence check left out: the licence check stays in force in
    /// the program (no HASP key, the cloud stand-in refuses, so a run from the start shows the
    /// code's message and LicenseManagementForm and exits unlicensed); the tests begin behind it,
    /// with the main window created and initialized as Main creates it, the command-line file name
    /// passed to Initialize. Run on the UI thread.
    /// </summary>
    internal static class BehindLicenceStart
    {
        private static bool _started;

        /// <summary>Main's steps before the licence check: paths, DevExpress settings, the licence manager.</summary>
        internal static void StartProgram()
        {
            if (_started) return;
            _started = true;
            var version = Program.Version;
            OptimizerPaths.Initialize();
            Program.SetupDevexpressControls();
            if (IocContainer.LicenseManager == null)
                IocContainer.LicenseManager = new LicenseManager();
        }

        /// <summary>Main's steps after the licence check: the main window, initialized with the command line's file.</summary>
        internal static MainWindow CreateMainWindow(string fileName)
        {
            StartProgram();
            var mainWindow = new MainWindow();
            IocContainer.MainWindow = mainWindow;
            mainWindow.Initialize(fileName, message => { });
            return mainWindow;
        }

        internal static string TempFile(string name)
        {
            var dir = Path.Combine(Path.GetTempPath(), "ValmeDor.Tests");
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, name);
        }
    }
}
