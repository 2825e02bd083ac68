/*
 * Starts the Receiving application: installs updates for this module, hooks the global
 * unhandled-exception handler, sets up the "Receiving" logger with the assembly version, then runs
 * the main form.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using NLog;
using CydeRex.Biz;
using CydeRex.Lib;

namespace Receiving
{
    public class EntryPoint
    {
        [MTAThread]
        static void Main()
        {
            // Runs before the exception handler is registered.
            Utils.InstallUpdates(Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName);

            // register to unhandled exceptions
            AppDomain.CurrentDomain.UnhandledException += GlobalExceptionHandler.CurrentDomain_UnhandledException;
            GlobalExceptionHandler.EntryAssembly = Assembly.GetExecutingAssembly();

            Logger logger = LogManager.GetLogger( "Receiving" );
            LogUtils.SetupLogging( logger, Assembly.GetExecutingAssembly().GetName().Version.ToString() );

            Dialogs.StartApplication( new ReceivingMainForm() );
        }
    }
}
