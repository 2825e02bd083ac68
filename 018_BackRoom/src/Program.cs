using System;
using System.Reflection;
using System.Windows.Forms;
using NLog;
using CydeRex.Lib;

namespace BackRoom
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application: the start the other handheld programs share
        /// (updates, the unhandled-exception handler, logging), then BackRoomForm.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            Utils.InstallUpdates(Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName);
            AppDomain.CurrentDomain.UnhandledException += GlobalExceptionHandler.CurrentDomain_UnhandledException;
            GlobalExceptionHandler.EntryAssembly = Assembly.GetExecutingAssembly();
            Logger logger = LogManager.GetLogger("BackRoom");
            LogUtils.SetupLogging(logger, Assembly.GetExecutingAssembly().GetName().Version.ToString());

            Dialogs.StartApplication(new BackRoomForm());
        }
    }
}
