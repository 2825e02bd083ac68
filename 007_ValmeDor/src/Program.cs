/*
 * Starts the desktop application either standalone, with a splash screen and a message loop, or
 * headless, where the main window is only initialized and never run. Main records the assembly
 * version, prepares the settings folder and a startup profile, and resolves missing assemblies
 * from the executable's folder. It then applies DevExpress styling, routes unhandled exceptions to
 * ErrorReporter and hands over to RunExchOpt, which checks the license, builds MainWindow and runs
 * it. The static IsHeadlessModeEnabled flag, set by the two public entry methods before Main,
 * decides which path is taken.
 */
namespace ValmeDor
{
    using DevExpress.LookAndFeel;
    using DevExpress.Skins;
    using DevExpress.XtraEditors;
    using DevExpress.XtraSplashScreen;
    using ValmeDor.View;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.IO;
    using System.Reflection;
    using System.Runtime;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using ValmeDor.LicenseMonitor;
    using ValmeDor.MiddleTier;

    public static partial class Program
    {
        /// <summary>
        /// Folder of the executing assembly, set once in the static constructor; ResolveAssembly
        /// and AddPathEnvironmentVariable both build paths from it.
        /// </summary>
        private static readonly string DllDirectory;
        /// <summary>
        /// Null until UpdateProgramVersion first runs; Main refreshes it on every start.
        /// </summary>
        private static ProgramVersion _version;

        static Program()
        {
            IsPreviewBuild = false;
            IsHeadlessModeEnabled = false;
            string location = Assembly.GetExecutingAssembly().Location;
            DllDirectory = System.IO.Path.GetDirectoryName(location);
        }

        public static bool IsProcurementModuleActive => true;
        public static bool IsShellTubeShopModelingModuleActive => true;
        public static bool IsAirCoolerShopModelingModuleActive => true;

        public static string AssemblyVersion { get; internal set; }

        public static ProgramVersion Version
        {
            get
            {
                // Lazy fill so Version can be read before Main has run.
                if (_version == null)
                {
                    UpdateProgramVersion();
                }

                return _version;
            }
        }

        /// <summary>
        /// Has no setter and the static constructor sets it to false, so it is false throughout.
        /// </summary>
        public static bool IsPreviewBuild { get; }
        public static bool IsHeadlessModeEnabled { get; set; }

        public static bool IsDevexpressInGlobalAssemblyCache
        {
            get; private set;
        }

        /// <summary>
        /// Shared by all three global handlers. AppDomain passes an object cast with 'as', which
        /// can give null, so a placeholder exception naming the source is reported instead. Any
        /// failure inside reporting is swallowed.
        /// </summary>
        private static void ReportUnhandledException(Exception ex, string source)
        {
            try
            {
                if (ex == null)
                {
                    ex = new Exception("Unknown unhandled exception from " + source + ".");
                }

                ErrorReporter.LogExceptionAndPostToWeb(ex);
            }
            catch
            {
                // Never let the reporter itself crash the app.
            }
        }

        public static void RunOptimizerHeadlessMode()
        {
            // Must be set before Main, because RunExchOpt reads it to skip the splash and
            // Application.Run; the empty argument array means no start-up argument reaches
            // MainWindow.
            IsHeadlessModeEnabled = true;
            Main(new string[0]);
        }

        public static void RunOptimizerStandOnlineMode(string[] args)
        {
            IsHeadlessModeEnabled = false;
            Main(args);
        }

        [STAThread]
        private static void Main(string[] args)
        {
            Version assemblyVersion = UpdateProgramVersion();

            System.Reflection.ProcessorArchitecture arch = Assembly.GetExecutingAssembly().GetName().ProcessorArchitecture;

            OptimizerPaths.Initialize();

            // OptimizerPaths.Initialize must run first because it supplies this folder, and the
            // root must be set before StartProfile.
            ProfileOptimization.SetProfileRoot(OptimizerPaths.SettingsDirectory);
            ProfileOptimization.StartProfile(string.Format("Startup.Profile.{0}.{1}.{2}",
                IsHeadlessModeEnabled ? "Embedded" : "Standalone", assemblyVersion, arch));

            // Hooked before SetupDevexpressControls so that DevExpress assemblies missed by
            // default probing can still be loaded from DllDirectory.
            AppDomain.CurrentDomain.AssemblyResolve += ResolveAssembly;
            AppDomain.CurrentDomain.ReflectionOnlyAssemblyResolve += ResolveAssembly;

            SetupDevexpressControls();
            // SetUnhandledExceptionMode throws once a window exists, so a failure is ignored and
            // the current mode stays.
            try { Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException); } catch { }
            Application.ThreadException += (sender, e) =>
            {
                ReportUnhandledException(e.Exception, "Application.ThreadException");
            };

            // Fires for exceptions on non-UI threads, including background tasks.
            AppDomain.CurrentDomain.UnhandledException += (sender, e) =>
            {
                ReportUnhandledException(e.ExceptionObject as Exception, "AppDomain.CurrentDomain.UnhandledException");
            };

            // Fires for faulted tasks that nobody awaited/observed (e.g. fire-and-forget async work).
            TaskScheduler.UnobservedTaskException += (sender, e) =>
            {
                ReportUnhandledException(e.Exception, "TaskScheduler.UnobservedTaskException");
                // Marks the exception as handled so the runtime does not escalate it after it has
                // been reported.
                e.SetObserved();
            };

            RunExchOpt(args);
        }

        private static void RunExchOpt(string[] args)
        {
            List<string> argslist = args.ToList();
            // The "debug" argument is removed after launching the debugger so it is never taken as
            // the start-up argument at argslist[0].
            if (argslist.Contains("debug"))
            {
                System.Diagnostics.Debugger.Launch();
                argslist.Remove("debug");
            }

            SplashScreenManager splashManager = null;

            try
            {
                if (!IsHeadlessModeEnabled)
                {
                    splashManager = new SplashScreenManager(
                        null,
                        typeof(SplashScreen1),
                        false,
                        true,
                        3000);

                    splashManager.SendCommand(EnumCommand.None, "Initializing");
                }

                // An already assigned manager is kept rather than replaced.
                if (IocContainer.LicenseManager == null)
                {
                    IocContainer.LicenseManager = new LicenseManager();
                }

                if (!IsHeadlessModeEnabled && splashManager != null)
                {
                    splashManager.SendCommand(EnumCommand.None, "Checking license");
                }

                if (!IsHeadlessModeEnabled)
                {
                    // Main is synchronous on an STA thread, so the async check is blocked on;
                    // standalone runs the full check, headless only the startup evaluation.
                    IocContainer.ProjectController.CheckLicenseAsync(null).GetAwaiter().GetResult();
                }
                else
                {
                    IocContainer.ProjectController.EvaluateLicenseStartupAsync(null).GetAwaiter().GetResult();
                }

                if (!IsHeadlessModeEnabled && splashManager != null)
                {
                    splashManager.SendCommand(EnumCommand.None, "Initializing");
                }

                MainWindow mainWindow = new MainWindow();
                IocContainer.MainWindow = mainWindow;

                try
                {
                    // Only the first remaining argument is passed on. The callback forwards
                    // progress text only while the splash is visible, so headless runs, where
                    // splashManager is null, get no messages.
                    mainWindow.Initialize(argslist.Count > 0 ? argslist[0] : null, message =>
                    {
                        if (splashManager != null && splashManager.IsSplashFormVisible)
                        {
                            splashManager.SendCommand(EnumCommand.None, message);
                        }
                    });
                }
                catch (Exception ex) when (!System.Diagnostics.Debugger.IsAttached)
                {
                    // Without a debugger, initialization errors are reported and startup
                    // continues, so the window is still run. With a debugger attached the filter
                    // fails and the outer catch closes the splash and rethrows.
                    ErrorReporter.LogExceptionAndPostToWeb(ex);
                }

                if (!IsHeadlessModeEnabled)
                {
                    if (splashManager != null && splashManager.IsSplashFormVisible)
                    {
                        splashManager.CloseWaitForm();
                    }

                    // Blocks until the main window closes; in headless mode the method returns
                    // right after initialization.
                    Application.Run(mainWindow);
                }
            }
            catch (InvalidOperationException ex) when (ex.Message.Contains("Splash"))
            {
                //Someone closed the splash while we were trying to action it.
                //Guess we are done already so just exit
            }
            catch
            {
                // Closes the splash so it does not outlive the failure; its own errors are ignored
                // so that the original exception is the one rethrown.
                if (splashManager != null && splashManager.IsSplashFormVisible)
                {
                    try { splashManager.CloseWaitForm(); } catch { }
                }

                throw;
            }

            // Releases held licenses on exit; it is reached after a normal return or the splash
            // InvalidOperationException, but not when another exception escapes.
            Application.ApplicationExit += (s, a) => { IocContainer.LicenseManager?.ReleaseLicenses(); };
        }

        private static Version UpdateProgramVersion()
        {
            Version ver = Assembly.GetExecutingAssembly().GetName().Version;

            AssemblyVersion = ver.Major + "." + ver.Minor + "." + ver.Build;

            _version = new ProgramVersion
            {
                Major = ver.Major,
                Minor = ver.Minor,
                Build = ver.Build
            };

            return ver;
        }

        public static void SetupDevexpressControls()
        {
            Application.EnableVisualStyles();
            try { Application.SetCompatibleTextRenderingDefault(false); } catch { }
            SkinManager.EnableFormSkins();
            SkinManager.EnableMdiFormSkins();
            WindowsFormsSettings.ForceDirectXPaint();
            WindowsFormsSettings.SetDPIAware();
            UserLookAndFeel.Default.SetSkinStyle(SkinStyle.Office2016Colorful);

            // Checks where the loaded DevExpress bars assembly came from; the result only affects
            // logging and this property.
            IsDevexpressInGlobalAssemblyCache = typeof(DevExpress.XtraBars.BarAndDockingController).Assembly.GlobalAssemblyCache;

            if (IsDevexpressInGlobalAssemblyCache)
            {
                LoggingController.Logger.Info("DevExpress binary is in global assembly cache");
            }
            else
            {
                LoggingController.Logger.Warn("DevExpress binary is NOT in global assembly cache.  Program will load slowly");
            }
        }

        private static Assembly ResolveAssembly(object sender, ResolveEventArgs eventArgs)
        {
            // Check if this assembly is among the ones we have to load explicitly:
            AssemblyName assemblyName = new AssemblyName(eventArgs.Name);
            string shortName = assemblyName.Name;

            // Requests for the program's own assembly name return the running assembly without
            // touching the disk.
            if (shortName == "ValmeDor")
            {
                return Assembly.GetExecutingAssembly();
            }

            string dllName = System.IO.Path.Combine(DllDirectory, shortName + ".dll");

            // Returning null leaves the load failing as it would without this handler.
            if (!File.Exists(dllName))
            {
                return null;
            }

            Assembly thisAssembly = Assembly.LoadFrom(dllName);
            LoggingController.Logger.Info("Manually loaded assembly " + thisAssembly.FullName);

            return thisAssembly;
        }

        public static void AddPathEnvironmentVariable()
        {
            string path = Environment.GetEnvironmentVariable("PATH");
            // Prepends the program folder to this process's PATH, so native libraries there are
            // found before any other copies.
            Environment.SetEnvironmentVariable("PATH", DllDirectory + ";" + path);
        }

        /// <summary>
        /// Sent to the splash screen; only None is used in this code.
        /// </summary>
        public enum EnumCommand
        {
            None,
            SetStatus,
            SetProgress,
        }
    }
}
