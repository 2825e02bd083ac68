using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Updater
{
    static class Program
    {
        /// <summary>
        /// updater.exe -u UPDATEPATH -i INSTALLDIR -e PROGRAM, as CuLauncher and the shell pass them:
        /// copies the changed files from the update path into the install folder, then starts the
        /// program (a name in the install folder, or a full path).
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string updatesDir = null, installDir = null, execute = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "-u": updatesDir = args[i + 1]; break;
                    case "-i": installDir = args[i + 1]; break;
                    case "-e": execute = args[i + 1]; break;
                }
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            using (var form = new UpdaterForm(updatesDir, installDir))
                form.Run();

            Logger.Debug("start " + execute);
            Process.Start(Path.Combine(installDir, execute));
        }
    }
}
