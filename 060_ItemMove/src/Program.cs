/*
 * Starts the application in a fixed order: installs updates using the running module's file path,
 * hooks unhandled exceptions, sets up logging under the assembly version, then passes a new
 * MainForm to Dialogs.StartApplication.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using CydeRex.Lib;
using CydeRex.Biz;
using NLog;

namespace ItemMove
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            // This runs before the handler is attached, so an exception thrown here does not reach
            // GlobalExceptionHandler.
            Utils.InstallUpdates(Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(GlobalExceptionHandler.CurrentDomain_UnhandledException);
            GlobalExceptionHandler.EntryAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            NLog.Logger nlog = NLog.LogManager.GetLogger("ItemMove");
            LogUtils.SetupLogging(nlog, Assembly.GetExecutingAssembly().GetName().Version.ToString());

            Dialogs.StartApplication(new MainForm());
        }
    }
}
