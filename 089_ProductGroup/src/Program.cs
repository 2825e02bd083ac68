/*
 * Entry point: installs updates for this executable's module, sends unhandled exceptions to the
 * shared global handler, sets up an NLog logger tagged with the assembly version, and then starts
 * the app on ProductGroupListForm.
 */
using System;
using System.Windows.Forms;
using CydeRex.Lib;
using NLog;
using CydeRex.Biz;

namespace ProductGroup
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MTAThread]
        static void Main()
        {

            CydeRex.Lib.Utils.InstallUpdates(System.Reflection.Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName);
            AppDomain.CurrentDomain.UnhandledException += CydeRex.Lib.GlobalExceptionHandler.CurrentDomain_UnhandledException;
            CydeRex.Lib.GlobalExceptionHandler.EntryAssembly =
                System.Reflection.Assembly.GetExecutingAssembly();
            Logger logger = LogManager.GetLogger("ProductGroup");
            CydeRex.Lib.LogUtils.SetupLogging(logger, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
           
            CydeRex.Lib.Dialogs.StartApplication(new ProductGroupListForm());

        }
    }
}
