/*
 * Starts the inventory application. It applies pending updates, hooks unhandled exceptions and
 * sets up logging, then starts a power-off monitor thread before running ChooseBatchForm. When
 * that call returns, the monitor is stopped by clearing its loop flag and aborting the thread.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Threading;
using CydeRex.Lib;
using CydeRex.Biz;
using NLog;

namespace Inventory 
{
    internal static class Program 
    {
	    /// <summary> The main entry point for the application. </summary>
        [MTAThread]
        static void Main() 
        {
            Utils.InstallUpdates(Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName);

            // setup unhandled exception trapping
            AppDomain.CurrentDomain.UnhandledException += GlobalExceptionHandler.CurrentDomain_UnhandledException;
            GlobalExceptionHandler.EntryAssembly = Assembly.GetExecutingAssembly();

            Logger logger = LogManager.GetLogger("Inventory");
            LogUtils.SetupLogging(logger, Assembly.GetExecutingAssembly().GetName().Version.ToString());

            ThreadStart poweroffMonitorStart = new ThreadStart(PoweroffMonitor);
            Thread poweroffMonitorThread = new Thread(poweroffMonitorStart);
            poweroffMonitorThread.Start();

            Thread.Sleep(Utils.SleepDurationDuringAppStartup);

            Dialogs.StartApplication(new ChooseBatchForm());

            _continueFlag = false;
            poweroffMonitorThread.Abort();
        }
        private static bool _continueFlag = true;
        private static DateTime _priorTime = DateTime.MinValue;

        /// <summary>
        /// Samples the clock about every 100 ms on its own thread; a gap over two seconds means the
        /// thread was not running, taken as the unit having been off. E.g. samples at 10:00:00 then
        /// 10:00:05 give a check time of 10:00:02, earlier than now, so a warning is logged, an
        /// alarm plays and the SQL connection is flagged for reset.
        /// </summary>
        internal static void PoweroffMonitor()
        {
            while(_continueFlag)
            {
                // handle first pass
                if (_priorTime == DateTime.MinValue)
                {
                    // The first pass only records a starting time and loops again without
                    // sleeping.
                    _priorTime = DateTime.Now;
                    continue;
                }
                DateTime checkTime = _priorTime.AddSeconds(2);
                if(checkTime < DateTime.Now)
                {
                    LogUtils.Warn("unit powered on after being off");
                    Utils.PlaySound("alarm4.wav");
                    SqlHelper.ResetSqlConnection = true;
                }
                _priorTime = DateTime.Now;
                Thread.Sleep(100);
            }
        }
    }
}
