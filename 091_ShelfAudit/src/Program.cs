using System;
using System.Reflection;
using System.Windows.Forms;
using NLog;
using CydeRex.Biz;
using CydeRex.Lib;

    namespace ShelfAudit
    {
        /// <summary>
        /// Process entry point; the steps in Main run in order, so updates are applied before any
        /// handler, logging or form is set up.
        /// </summary>
        static class Program
        {
            ///-----------------------------------------------------------------------------
            /// <summary>
            ///   The main entry point for the application.</summary>
            ///-----------------------------------------------------------------------------
            [MTAThread]
            static void Main()
            {
                // First off check for any pending PPC updates...
                Utils.InstallUpdates(Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName);

                // hookup to the unhandled exception event so it gets logged...
                AppDomain.CurrentDomain.UnhandledException += GlobalExceptionHandler.CurrentDomain_UnhandledException;

                // save the calling executable for the log filename (sans extension)...
                GlobalExceptionHandler.EntryAssembly = Assembly.GetExecutingAssembly();

                // Setup the logging...
                Logger logger = LogManager.GetLogger("ShelfAudit");
                // The assembly version string is handed to the logging setup so log output can be
                // tied to the build that produced it.
                LogUtils.SetupLogging(logger, Assembly.GetExecutingAssembly().GetName().Version.ToString());

                // Main form runs here; Main returns only once it closes.
                Dialogs.StartApplication(new MainForm());
            }
        }
    }
