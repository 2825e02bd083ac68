/*
 * Bridges the application to the Xchanger Suite automation server. It finds the installed engine
 * versions, opens and validates a rating file, and copies the file's results into a shell-and-tube
 * or air-cooler view model. A caller passes a path to LaunchXs, LoadNetworkAndExchType or
 * UpdateExchViewModelUsingXsFile. Setting XsFile runs validation, which opens the file on the
 * shared network object and fetches unit 0. Loading then fetches the per-service unit and, for
 * shell-and-tube files, one unit per shell in series. Every value is read through small helpers
 * that try unit 0 first, and disposing releases the held COM units.
 */
using DevExpress.XtraEditors;
using ValmeDor.Calc;
using ValmeDor.ViewModels;
using HTRICalc;
using HTRIGUI;
using Microsoft.Win32;
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using ValmeDor.Calc.Enums;
using Newtonsoft.Json;
using Newtonsoft.Json.Bson;
using ValmeDor.Data;
using ValmeDor.Units;
using ValmeDor.Calc.PipingParts;

namespace ValmeDor.MiddleTier
{
    /// <summary>
    /// Holds one network object and the units fetched from it, so an instance works on one file at
    /// a time. The flag _xsFileValid gates the file-taking entry points. ExchViewModel must be set
    /// before any load that writes results.
    /// </summary>
    public class XchangerSuiteInterop : IDisposable
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Insert-type codes read with key 3175 that count as an internal rib. When the tube
        /// enhancement name is Plain and the code is in this set, the tubes load as internally
        /// enhanced, with the root diameter equal to the outside diameter.
        /// </summary>
        private static readonly int[] InternalRibEnumValues = { 2, 3, 4, 21, 22, 23, 30, 31 };

        /// <summary>
        /// Engine versions found on this machine, filled by GetHtriVersions. Registry entries carry
        /// Index -1; entries from the automation server carry their position in the server list.
        /// The list is not cleared between calls, so entries accumulate.
        /// </summary>
        private readonly List<XchangerSuiteVersion> _xsVersions = new List<XchangerSuiteVersion>();
        /// <summary>
        /// Path to the version-registration tool. It comes from the first registry version whose
        /// install folder holds the tool. It stays empty when none is found, and XistVersion then
        /// cannot switch to a registry-only version.
        /// </summary>
        private string _regToolPath = string.Empty;

        /// <summary>
        /// Currently selected engine version. It is set from the server entry that reports itself
        /// current, or through the XistVersion setter.
        /// </summary>
        private XchangerSuiteVersion _xsVersion;
        /// <summary>
        /// Major version taken from a newer-version error, or -1 when that character is not a
        /// digit. GetHtriVersions also overwrites it from server file-format versions.
        /// </summary>
        private int _xsFileMajorVersion;
        /// <summary>
        /// Cleared by any failed check in validation, by the output check, or by a view-model type
        /// mismatch. The file-taking entry points stop early while it is false, and the XsFile
        /// setter reruns validation whenever it is false.
        /// </summary>
        private bool _xsFileValid;

        /// <summary>
        /// Unit 0 of the network. The key-only GetHtri helpers read it first and fall back only
        /// when it yields nothing usable. It is released and nulled on dispose.
        /// </summary>
        private HeatTransferUnit _hxUnitSummary;
        /// <summary>
        /// Unit at the service index from the view-model options. It is the fallback source when
        /// unit 0 gives a non-positive value, and when present it supplies the U-bend and passlane
        /// tables.
        /// </summary>
        private HeatTransferUnit _hxUnitSingle;
        /// <summary>
        /// One unit per shell in series, built by LoadShellAndTubeData. GetIncrementalValues and
        /// CreateFixedTubesheetData walk it in order, one entry per shell, so it must be filled
        /// before either runs.
        /// </summary>
        private List<HeatTransferUnit> _hxUnits;
        private string _xsFile;
        private bool _disposed;
        /// <summary>
        /// Number of services. For air coolers it is read from key 5087 in
        /// GetHeatTransferUnitsFromNetwork; otherwise it is 1.
        /// </summary>
        public int ServiceCount { get; private set; } = 1;
        /// <summary>
        /// Service index from the view model's options, or 1 when no view model is set. It is
        /// passed as the unit number when fetching _hxUnitSingle.
        /// </summary>
        public int _hxServiceIndex => ExchViewModel?.XsOptions.ServiceIndex ?? 1;
        /// <summary>
        /// Both flags compare the unit type name cached by GetHeatTransferUnitsFromNetwork. Before
        /// that call XsUnitType is null, so both are false.
        /// </summary>
        public bool IsAirCooler => XsUnitType == "Crossflow Exchanger";
        public bool IsShellTube => XsUnitType == "Shell and Tube Exchanger";

        /// <summary>
        /// Assigning a path runs ValidateHtriFile only when the path changes or the last validation
        /// failed, so assigning the same valid path again does no work.
        /// UpdateExchViewModelUsingXsFile relies on this: it assigns the path, then calls
        /// LoadNetworkAndExchType, which assigns it again without reopening the file.
        /// </summary>
        internal string XsFile
        {
            get => _xsFile;
            private set
            {
                if (_xsFile != value || !_xsFileValid)
                {
                    _xsFile = value;
                    // Set before validation because later warnings name the file through it, and
                    // XsFileHasOutput decides by its .dat extension whether to run the file.
                    HtriFileNoPath = Path.GetFileName(_xsFile);

                    ValidateHtriFile(value);
                }
            }
        }

        /// <summary>
        /// View-model type for the loaded unit: ShellTubeViewModel, AirCoolerViewModel, or null for
        /// any other unit type or when the dll or the file is invalid.
        /// </summary>
        public Type ExchType { get; private set; }
        internal string HtriFileNoPath { get; private set; }
        /// <summary>
        /// Shared automation object. InitializeHtriCalcDll creates it when none was supplied, and
        /// Dispose sets it to null.
        /// </summary>
        public HeatExchangerNetwork HeatExchangerNetwork { get; set; }
        /// <summary>
        /// False when creating the network object failed. Each file-taking entry point returns at
        /// once while it is false.
        /// </summary>
        public bool XsDllValid { get; private set; }
        public string XsUnitType { get; private set; }

        public ExchViewModel ExchViewModel { get; set; }

        /// <summary>
        /// Read from the project on each access, so a change to the project's unit system is seen
        /// by the next load.
        /// </summary>
        internal UomSystem ProjectUnitSet => IocContainer.Project.UomSystem;

        public XchangerSuiteInterop()
        {
            InitializeHtriCalcDll();
        }

        /// <summary>
        /// Reuses a network object the caller already holds. InitializeHtriCalcDll then skips
        /// creation and only sets XsDllValid to true.
        /// </summary>
        public XchangerSuiteInterop(HeatExchangerNetwork network)
        {
            HeatExchangerNetwork = network;

            InitializeHtriCalcDll();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Starts by assuming success, then creates the network object only when none exists. On a
        /// file-not-found, load or COM failure it marks the dll invalid, calls the project
        /// controller's import-completed hook and shows a matching warning. Any other exception is
        /// rethrown with XsDllValid already false.
        /// </summary>
        private void InitializeHtriCalcDll()
        {
            Logger.Info("Initializing HTRICalc.dll");
            XsDllValid = true;
            try
            {
                if (HeatExchangerNetwork == null)
                {
                    // The suite's server (CLSID 4F8B0C24-C560-11D1-B08E-444553540000) is created through
                    // the interop's class; without the suite it fails with COMException.
                    HeatExchangerNetwork = (HeatExchangerNetwork)(object)new HeatExchangerNetworkClass();
                }
            }
            catch (Exception ex)
            {
                XsDllValid = false;
                IocContainer.ProjectController.OnImportCompleted();
                if (ex is FileNotFoundException)
                {
                    Logger.Warn("Unable to find HTRICalc.dll");
                    MessageBoxService.ShowWarning("Unable to find HTRICalc.dll.\n\nVerify that Xchanger Suite is installed, and HTRICalc.dll is properly registered.");
                }
                else if (ex is FileLoadException)
                {
                    Logger.Warn("Unable to load HTRICalc.dll.  Verify that a license to run Xchanger Suite is available.");
                    MessageBoxService.ShowWarning("Unable to load HTRICalc.dll.\n\nVerify that a license to run Xchanger Suite is available.");
                }
                else if (ex is COMException)
                {
                    var msg = "Xchanger Suite is not installed, or HTRICalc.dll is not properly registered";
                    Logger.Warn(msg);
                    MessageBoxService.ShowWarning(msg);
                }
                else
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Checks that the file exists, opens it, refreshes the version lists, fetches unit 0 and
        /// finally checks for run output, clearing _xsFileValid at each failure. While the
        /// application is restarting it returns at once, leaving the previous validity state in
        /// place.
        /// </summary>
        private void ValidateHtriFile(string fileName)
        {
            if (IocContainer.ProjectController.IsAppRestarting)
            {
                return;
            }

            Logger.Info("Validating HTRI file {0}", fileName);

            _xsFileValid = true;
            // A file that does not exist stops here, before the server is touched, so neither the
            // version scan nor the unit lookup runs.
            if (!File.Exists(fileName))
            {
                _xsFileValid = false;

                var msg = fileName + " is not a valid file or directory.";
                Logger.Warn(fileName + " is not a valid file or directory.");
                MessageBoxService.ShowWarning(msg);
                return;
            }
            
            // A failed open only marks the file invalid and warns. The steps below still run, and
            // the unit-0 lookup then decides the rest.
            try
            {
                HeatExchangerNetwork.OpenFile(fileName);
            }
            catch
            {
                var msg = "Unable to open " + fileName + ".";
                MessageBoxService.ShowWarning(msg);
                Logger.Warn(msg);
                _xsFileValid = false;
            }

            // The version list is rebuilt here because the newer-version branch below searches it
            // for an engine that can read the file.
            GetHtriVersions();

            _hxUnitSummary = HeatExchangerNetwork.GetHeatTransferUnit(0);

            // A null unit 0 means the server could not read the file. The server's last error text
            // decides whether an engine switch is offered.
            if (_hxUnitSummary == null)
            {
                _xsFileValid = false;
                var err = HeatExchangerNetwork.GetLastErrorMsg();
                Logger.Warn(err);
                if (err.Contains("Unable to read file because it was stored in a newer version"))
                {
                    try
                    {
                        // Takes the single character at index 66 of the error text as the file's
                        // major version. A non-digit character throws FormatException and gives
                        // -1, which suppresses the switch offer.
                        _xsFileMajorVersion = Convert.ToInt32(err[66].ToString());
                    }
                    catch (FormatException)
                    {
                        _xsFileMajorVersion = -1;
                    }

                    // The switch is offered only when a registered engine with that major exists.
                    // Choosing Yes assigns XistVersion, which runs the registration tool for
                    // registry-only entries, and then restarts. During the restart, validation and
                    // view-model updates return early.
                    var newVersion = _xsVersions.Find(v => v.Major == _xsFileMajorVersion);
                    if (newVersion != null && _xsFileMajorVersion != -1)
                    {
                        var msg = $"Unable to read file because version {_xsVersion.Major} of Xchanger Suite is registered.\n\nWould you like to register version {_xsFileMajorVersion} and restart the application?";
                        var rvalue = MessageBoxService.Show(msg, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (rvalue == DialogResult.Yes)
                        {
                            XistVersion = newVersion;

                            IocContainer.ProjectController.RestartApplication();
                        }
                    }
                    else
                    {
                        // With no matching engine, the server's error text is shown together with
                        // an install hint.
                        MessageBoxService.ShowWarning(err + "  Install and register a newer version of Xchanger Suite to read the file.");
                    }

                    return;
                }

                return;
            }

            // Called for its side effects: a .dat file is run on the server, and a file with an
            // empty run date is marked invalid with a warning.
            XsFileHasOutput();
        }

        /// <summary>
        /// Builds _xsVersions in two passes. First come the registry versions whose shared folder
        /// holds the calc dll, then each version the automation server lists. A server entry
        /// replaces any registry entry with the same major and minor whose dll sits in the same
        /// folder. The server entry flagged as current becomes _xsVersion.
        /// </summary>
        private void GetHtriVersions()
        {
            // Determine list of what is registered on this machine
            using (var xsKey = Registry.LocalMachine.OpenSubKey(@"Software\Htri\HTRI Xchanger Suite", false))
            {
                if (xsKey != null)
                {
                    foreach (var versionNumber in xsKey.GetSubKeyNames())
                    {
                        using (var indVersionKey = xsKey.OpenSubKey(versionNumber, false))
                        {
                            if (indVersionKey == null)
                            {
                                continue;
                            }

                            // Only the first version whose TargetDir holds the registration tool
                            // sets _regToolPath. Later versions skip this check because the path
                            // is then non-blank.
                            if (string.IsNullOrWhiteSpace(_regToolPath) && indVersionKey.GetValueNames().Contains("TargetDir"))
                            {
                                var dir = indVersionKey.GetValue("TargetDir") as string;
                                if (!string.IsNullOrEmpty(dir))
                                {
                                    var path = $@"{dir}\Shared\HtriRegVersion.exe";
                                    if (File.Exists(path))
                                    {
                                        _regToolPath = path;
                                        Logger.Info($"HtriRegVersion tool found at {_regToolPath}");
                                    }
                                }
                            }

                            if (indVersionKey.GetValueNames().Contains("VerSharedFolder"))
                            {
                                var dllDir = indVersionKey.GetValue("VerSharedFolder") as string;

                                if (!string.IsNullOrEmpty(dllDir))
                                {
                                    // Trims trailing backslashes so the dll name joins with
                                    // exactly one separator; a folder value with or without a
                                    // trailing backslash gives the same path.
                                    dllDir = dllDir.TrimEnd('\\');
                                    dllDir += @"\htricalc.dll";
                                }

                                // A null or empty folder value leaves no usable path, so
                                // File.Exists is false and the version is skipped.
                                if (File.Exists(dllDir))
                                {
                                    double version;
                                    // The subkey name is parsed as a number and truncated, so a
                                    // key named 7.1 gives major 7. The minor comes from the
                                    // ServicePack value and defaults to 0. Index -1 marks the
                                    // entry as registry-only, which tells the XistVersion setter
                                    // to run the registration tool.
                                    if (double.TryParse(versionNumber, out version))
                                    {
                                        var major = (int)version;
                                        var minor = 0;

                                        var sp = indVersionKey.GetValue("ServicePack") as string;
                                        if (!string.IsNullOrWhiteSpace(sp))
                                        {
                                            // in version 6 interface, the service pack value is used for the 'minor' version number
                                            if (!int.TryParse(sp, out minor))
                                            {
                                                Logger.Error("Invalid Xchanger suite minor version (Service Pack number) found in registry");
                                            }
                                        }

                                        var version2 = new XchangerSuiteVersion
                                        {
                                            DllPath = dllDir,
                                            Index = -1,
                                            Major = major,
                                            Minor = minor,
                                            Build = -1,
                                            Private = -1
                                        };
                                        _xsVersions.Add(version2);

                                        Logger.Info("Xchanger Suite version {0}.{1} found in the registry and added to the version collection", major, minor);
                                    }
                                    else
                                    {
                                        Logger.Error($"Failed to get Xchanger Suite version from registry. Key name = {versionNumber}");
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Determine list of what is available from installation as of current server version
            Logger.Info("Getting list of Xist versions available from current automation server");
            {
                // The arguments 0 and 1 are passed unchanged to both the count call and the item
                // call. Each item that casts to HtriVersionInfo becomes a version entry.
                var count = HeatExchangerNetwork.GetHtriVersionInfoCount(0, 1);
                for (short item = 0; item < count; item++)
                {
                    var info = HeatExchangerNetwork.GetHtriVersionInfo(item, 0, 1) as HtriVersionInfo;

                    if (info != null)
                    {
                        XchangerSuiteVersion versionInfo;
                        var version = info.GetFileVersion();
                        // Maps the server's file-format version to a major version: 6, 8, 10 and
                        // 11 give 5, 6, 7 and 8. Other values leave _xsFileMajorVersion as it was.
                        // When several entries match, the last one wins.
                        if (version == 6)
                        {
                            _xsFileMajorVersion = 5;
                        }

                        if (version == 8)
                        {
                            _xsFileMajorVersion = 6;
                        }

                        if (version == 10)
                        {
                            _xsFileMajorVersion = 7;
                        }

                        if (version == 11)
                        {
                            _xsFileMajorVersion = 8;
                        }

                        // GetXistVersion always returns an entry, but one whose suffixed dll was
                        // not found keeps major 0 and is dropped by the check below.
                        GetXistVersion(info, out versionInfo);
                        if (versionInfo != null)
                        {
                            // Index records the entry's position in the server list. This marks it
                            // as server-backed, so the XistVersion setter ignores it.
                            versionInfo.Index = item;
                            if (versionInfo.Major != 0)
                            {
                                // Goes up two directory levels from the server entry's dll path.
                                // Registry entries are compared against this using their own dll
                                // folder, ignoring case.
                                var directoryName = Path.GetDirectoryName(Path.GetDirectoryName(versionInfo.DllPath));

                                // You might be asking why is this here and why do we remove versions from the list?
                                // Apparently if you have the interface registered pointing at the installation 
                                // directory of say v8, you will see v5.*, v6.*, v7.*, v8.* in the results of the
                                // GetHtriVersionInfo ... below. Once you do a successful SwitchVersion call
                                // it will be registered and operational. It will also remove the v5, v6 and v7
                                // entries that are relics of the earlier version. Confusing and unfortunate
                                // but that's how it is. Hence this code to check for these relics and remove them.
                                // It will treat the pointer to an old version directory as the valid location 
                                // for that version (which it is).

                                var oldReleicVersions = _xsVersions.Where(version2 =>
                                                                          version2.Index == -1 &&
                                                                          version2.Major == versionInfo.Major &&
                                                                          version2.Minor == versionInfo.Minor &&
                                                                          string.Compare(Path.GetDirectoryName(version2.DllPath), directoryName, true) == 0).ToList();

                                if (oldReleicVersions.Count > 0)
                                {
                                    foreach (var releicVersion in oldReleicVersions)
                                    {
                                        _xsVersions.Remove(releicVersion);
                                        Logger.Info("Server is able to switch to dll at '{0}' which matches a prior registry path. The registry version has therefore been removed.", directoryName);
                                    } 
                                }
                                _xsVersions.Add(versionInfo);
                                Logger.Info("Xchanger Suite Version {0} found and added to engine list as {1}", versionInfo, versionInfo.VersionString);
                                // A non-zero flag marks the engine the server currently uses. If
                                // several entries report current, the last one wins.
                                if (info.IsCurrentVersion() != 0)
                                {
                                    _xsVersion = versionInfo;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a version entry from the server info, starting at 0.0 with the path the server
        /// reports. Only when that path plus the istrate.dll suffix exists is the suffix kept and
        /// the file version read. Otherwise Major stays 0 and the caller discards the entry.
        /// </summary>
        private static void GetXistVersion(HtriVersionInfo info, out XchangerSuiteVersion version)
        {
            Logger.Info("Getting Xist Version");
            version = new XchangerSuiteVersion
            {
                Major = 0,
                Minor = 0,
                DllPath = info.GetDLLPath()
            };

            if (version.DllPath != null && File.Exists(version.DllPath + "istrate.dll"))
            {
                version.DllPath = version.DllPath + "istrate.dll";

                var fileVersionInfo = FileVersionInfo.GetVersionInfo(version.DllPath);

                version.Major = fileVersionInfo.FileMajorPart;
                switch (version.Major)
                {
                    // Xchanger Suite 6
                    case 6:
                        version.Minor = fileVersionInfo.FileBuildPart;
                        version.Build = fileVersionInfo.FilePrivatePart;
                        break;

                    // Xchanger Suite 7
                    case 7:
                        version.Minor = fileVersionInfo.FileMinorPart;
                        version.Build = fileVersionInfo.FileBuildPart;
                        version.Private = fileVersionInfo.FilePrivatePart;
                        break;

                    default:
                        version.Minor = fileVersionInfo.FileMinorPart;
                        version.Build = fileVersionInfo.FileBuildPart;
                        version.Private = fileVersionInfo.FilePrivatePart;
                        break;
                }
            }
        }

        /// <summary>
        /// Reading returns the current engine. Setting acts only on registry-only entries (Index
        /// -1): a different value is stored, then the registration tool runs on the dll's folder,
        /// first elevated and, if that launch throws, unelevated. If both launches throw, or no
        /// tool path is known, the previous version is restored. Server-backed entries are ignored.
        /// </summary>
        public XchangerSuiteVersion XistVersion
        {
            get => _xsVersion;
            set
            {
                if (value.Index == -1)
                {
                    var oldVersion = _xsVersion;
                    if (SetField(ref _xsVersion, value))
                    {
                        if (!string.IsNullOrWhiteSpace(_regToolPath))
                        {
                            // Starts the tool with the runas verb and waits for it to exit, so a
                            // restart requested after the assignment begins only once registration
                            // has finished.
                            var noAdmin = new ProcessStartInfo
                            {
                                FileName = _regToolPath,
                                Arguments = "/R /S \"" + Path.GetDirectoryName(_xsVersion.DllPath) + "\"",
                                Verb = "runas"
                            };
                            try
                            {
                                var proc = Process.Start(noAdmin);
                                proc?.WaitForExit();
                            }
                            catch (Exception ex)
                            {
                                Logger.Error("Changing from Xchanger Suite version '{0}' to version '{1}' using reg tool at '{2}' run with admin failed with exception '{3}'", oldVersion.VersionString, value.VersionString, _regToolPath, ex.Message);

                                var admin = new ProcessStartInfo
                                {
                                    FileName = _regToolPath,
                                    Arguments = "/R /S \"" + Path.GetDirectoryName(_xsVersion.DllPath) + "\""
                                };
                                try
                                {
                                    var proc = Process.Start(admin);
                                    proc?.WaitForExit();
                                }
                                catch (Exception ex2)
                                {
                                    Logger.Error("Changing from Xchanger Suite version '{0}' to version '{1}' using reg tool at '{2}' run without admin failed with exception '{3}'", oldVersion.VersionString, value.VersionString, _regToolPath, ex2.Message);
                                    // Both launches threw, so the field goes back to the version
                                    // held before the assignment.
                                    SetField(ref _xsVersion, oldVersion);
                                }
                            }
                        }
                        else
                        {
                            SetField(ref _xsVersion, oldVersion);
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies the file's results into ExchViewModel, returning at once when the file has no
        /// output. It switches the data units to match the project, fills the file name, run date
        /// and modified time, and runs the type-specific loader when the view model kind matches
        /// the unit type. It then restores the original data units and releases the data object.
        /// </summary>
        private void LoadXsData()
        {
            if (!XsFileHasOutput())
            {
                return;
            }
            // Saves the file's current data units so they can be restored at the end. All reads in
            // between use the units chosen for the project: 0 for US, 1 for SI.
            HtriObjData unit = _hxUnitSummary.GetHtriObjData();
            var oldUnits = unit.GetDataUnits();

            switch (ProjectUnitSet)
            {
                case var set when set == UomRepository.US:
                    unit.SetDataUnits(0);
                    break;
                case var set when set == UomRepository.SI:
                    unit.SetDataUnits(1);
                    break;
                case var set when set == UomRepository.MKH:
                    // MKH projects are read in SI, so the view model is first switched to SI. It
                    // is switched back to MKH after loading.
                    ExchViewModel.SetUomSystem(new UnitConversionArgs(UomRepository.SI, IocContainer.Project.Currency, true));
                    unit.SetDataUnits(1);
                    break;
            }
            // Without a path, the name comes from the string under key 3624 in unit 0. Passing
            // null as the replacement removes every asterisk from the name.
            var id = XsFile ?? _hxUnitSummary.GetStringEx(1, 3624);
            ExchViewModel.XsFile.Name = id.Replace("*", (string)null);
            ExchViewModel.XsFile.NameNoPath = Path.GetFileName(id);
            ExchViewModel.XsFile.RunDate = _hxUnitSummary.GetStringEx(1, 3620);
            ExchViewModel.XsFile.NameAndRunDateTime = ExchViewModel.XsFile.NameNoPath + "   " + ExchViewModel.XsFile.RunDate;

            // Keeps an existing short name; the full id fills it only when none was set.
            HtriFileNoPath = HtriFileNoPath ?? id;

            // The modified time is taken, in UTC, only when a path was given.
            if (_xsFile != null)
            {
                var info = new FileInfo(_xsFile);
                ExchViewModel.XsFile.DateModified = info.LastWriteTimeUtc;
            }

            // The view model type must match the unit type in the file. A mismatch marks the file
            // invalid and skips the type-specific load.
            if (ExchViewModel is ShellTubeViewModel)
            {
                if (!IsShellTube)
                {
                    var warning = "Cannot import " + HtriFileNoPath + ".\n\nXist file is required for a Shell and Tube Heat Exchanger.";
                    Logger.Warn(warning);
                    MessageBoxService.ShowWarning(warning);
                    _xsFileValid = false;
                }
                else
                {
                    Logger.Info("Loading Shell and tube data from {0}", HtriFileNoPath);
                    LoadShellAndTubeData();
                }
            }

            if (ExchViewModel is AirCoolerViewModel)
            {
                if (!IsAirCooler)
                {
                    var warning = "Cannot import " + HtriFileNoPath + ".\n\nXace file is required for an Air Cooled Heat Exchanger.";
                    Logger.Warn(warning);
                    MessageBoxService.ShowWarning(warning);
                    _xsFileValid = false;
                }
                else
                {
                    Logger.Info($"Loading air cooler data from {HtriFileNoPath} Air Cooler Service {_hxServiceIndex}");
                    LoadAirCoolerData();
                }
            }

            // Messages are set up here, before MKH is restored. UpdateExchViewModel sets them up
            // again after this method returns.
            ExchViewModel.SetupMessages();

            if (ProjectUnitSet == UomRepository.MKH)
                //This is the last call using MKH.  All subsequent calls to get data from Xchanger Suite are going to use SI
                //since we cannot import metric data into the application in Kcal, kPa, m, and Kg.
            {
                ExchViewModel.SetUomSystem(new UnitConversionArgs(UomRepository.MKH, IocContainer.Project.Currency, true));
            }

            // Restores the units saved at the start so the file object keeps its own setting for
            // later readers. The data wrapper is then released.
            unit.SetDataUnits(oldUnits);
            Marshal.ReleaseComObject(unit);
        }
        /// <summary>
        /// Air-cooler loader. It reads bays, bundles, materials, duty, tubeside results, tube
        /// geometry, fins, widths, fans, design conditions, nozzles and weights. Each value is
        /// written both to the view model and to its XsProperties copy of imported values.
        /// </summary>
        private void LoadAirCoolerData()
        {
            var vm = ExchViewModel as AirCoolerViewModel;

            var bay = GetHtriInt(5031);
            var bundleInSeries = GetHtriInt(5030);

            // Bay and bundles-in-series counts below 1 are raised to 1. A missing value reads as 0
            // through GetHtriInt, so 0 bays becomes 1 bay in parallel.
            if (bay < 1)
            {
                bay = 1;
            }
            if (bundleInSeries < 1)
            {
                bundleInSeries = 1;
            }

            var tubeDto = GetMaterialDto(3503, "Tube", ExchViewModel.Tubes.MaterialName);
            ExchViewModel.Tubes.MaterialName = tubeDto.MaterialName;
            ExchViewModel.Tubes.XsProperties.MaterialName = tubeDto.XchangerSuiteMaterialName;

            // Header material uses the same key 3503 as the tubes, so both resolve from the same
            // suite code.
            var headerDto = GetMaterialDto(3503, "Header", vm.HeaderMaterialName);
            vm.HeaderMaterialName = headerDto.MaterialName;
            vm.XsProperties.HeaderMaterialName = headerDto.XchangerSuiteMaterialName;

            vm.InParallelCount = bay;
            vm.XsProperties.InParallelCount = ExchViewModel.InParallelCount;

            ExchViewModel.InSeriesCount = bundleInSeries;
            vm.XsProperties.InSeriesCount = ExchViewModel.InSeriesCount;
            
            vm.BundlesPerBay = GetHtriInt(5077);
            vm.XsProperties.BundlesPerBay = vm.BundlesPerBay;
            
            vm.XsProperties.DutyMultiplier = GetHtriDouble(1452);
            ExchViewModel.DutyMultiplier = GetHtriDouble(1452);
            
            // A non-zero duty from key 2532 is used as read. Otherwise key 1582 is divided by the
            // duty multiplier; for example, 1200 with a multiplier of 3 gives 400.
            var duty = GetHtriDouble(2532, "");
            vm.XsProperties.Duty = duty != 0 ? duty : GetHtriDouble(1582, "") / vm.XsProperties.DutyMultiplier;
            vm.Duty = vm.XsProperties.Duty;
            
            vm.XsProperties.MeanTempDifference = GetHtriDouble(1585);
            vm.XsProperties.U_Actual = GetHtriDouble(1587);
            vm.XsProperties.U_Required = GetHtriDouble(5042);
            // US projects read the pressure drop in the data units set earlier; other projects
            // request barg explicitly.
            vm.XsProperties.TubesidePressDrop = ProjectUnitSet == UomRepository.US ? GetHtriDouble(3377) : GetHtriDouble(3377, "", "barg");
            vm.XsProperties.TubesideFoulingFact = GetHtriDouble(3381);

            vm.XsProperties.TubesideVelocityMidpoint = GetHtriDouble(3384);

            vm.XsProperties.TubesidePressDrop = ProjectUnitSet == UomRepository.US ? GetHtriDouble(3377) : GetHtriDouble(3377, "", "barg");
            vm.XsProperties.TubesideFoulingFact = GetHtriDouble(3381);

            // The nullable reads give null only for values below -1000. Zero and small negatives
            // come back rounded, and the midpoint velocity read earlier is replaced here.
            vm.XsProperties.TubesideVelocityMin = GetHtriDoubleNullable(3397);
            vm.XsProperties.TubesideVelocityMax = GetHtriDoubleNullable(3398);
            vm.XsProperties.TubesideVelocityMidpoint = GetHtriDoubleNullable(3384);

            vm.XsProperties.TubesideFrictionFactorMultiplier = GetHtriDouble(3343);

            // Navigation 0 feeds the tubeside properties and navigation 1 feeds the outside-stream
            // properties.
            vm.XsProperties.TubesideInletTemperature = GetHtriDoubleNullable(2401, "0");
            vm.XsProperties.TubesideOutletTemperature = GetHtriDoubleNullable(2402, "0");
            vm.XsProperties.TubesideFlowRate = GetHtriDoubleNullable(2405, "0");

            vm.XsProperties.OutsideInletTemperature = GetHtriDoubleNullable(2401, "1");
            vm.XsProperties.OutsideOutletTemperature = GetHtriDoubleNullable(2402, "1");
            vm.XsProperties.OutsideFlowRate = GetHtriDoubleNullable(2405, "1");

            // The raw insert code is kept so it can be tested against InternalRibEnumValues below,
            // besides being mapped to an insert-type name.
            var enhInsertType = GetHtriInt(3175);
            ExchViewModel.Tubes.InsertType = OptimizerInsertType(enhInsertType);
            ExchViewModel.Tubes.XsProperties.InsertType = ExchViewModel.Tubes.InsertType;

            ExchViewModel.Tubes.TubeInsertViewModel.WidthInput = GetHtriDoubleNullable(3197);
            ExchViewModel.Tubes.TubeInsertViewModel.ThicknessInput = GetHtriDoubleNullable(3186);
            
            ExchViewModel.Tubes.OutsideDiameter = GetHtriDoubleNullable(3509);
            ExchViewModel.Tubes.XsProperties.OutsideDiameter = ExchViewModel.Tubes.OutsideDiameter;

            // Enhancement names other than the four listed leave the tube type and the enhancement
            // values unchanged.
            var enhType = GetHtriString(4510, "0");
            var internalRib = InternalRibEnumValues.Contains(enhInsertType);
            switch (enhType)
            {
                case "Plain":
                    // A plain tube with a rib-type insert code is treated as internally enhanced.
                    // Its root diameter is taken as the outside diameter, and it has no minimum
                    // thickness.
                    if (internalRib)
                    {
                        ExchViewModel.Tubes.Type = TubeType.InternalEnhanced.Description();
                        ExchViewModel.Tubes.EnhancementRootDiameter = ExchViewModel.Tubes.OutsideDiameter;
                        ExchViewModel.Tubes.EnhancementMinimumThickness = null;
                    }
                    else
                    {
                        ExchViewModel.Tubes.Type = TubeType.Plain.Description();
                        ExchViewModel.Tubes.EnhancementRootDiameter = null;
                        ExchViewModel.Tubes.EnhancementMinimumThickness = null;
                    }
                    ExchViewModel.Tubes.XsProperties.Type = ExchViewModel.Tubes.Type;
                    ExchViewModel.Tubes.XsProperties.EnhancementRootDiameter = ExchViewModel.Tubes.EnhancementRootDiameter;
                    ExchViewModel.Tubes.XsProperties.EnhancementMinimumThickness = ExchViewModel.Tubes.EnhancementMinimumThickness;
                    break;

                case "Low Fin":
                case "Wieland GEWA-KS":
                    ExchViewModel.Tubes.Type = TubeType.InternalEnhanced.Description();
                    ExchViewModel.Tubes.XsProperties.Type = ExchViewModel.Tubes.Type;
                    ExchViewModel.Tubes.EnhancementRootDiameter = GetHtriDoubleNullable(3130);
                    ExchViewModel.Tubes.XsProperties.EnhancementRootDiameter = ExchViewModel.Tubes.EnhancementRootDiameter;
                    ExchViewModel.Tubes.EnhancementMinimumThickness = GetHtriDoubleNullable(3133);
                    ExchViewModel.Tubes.XsProperties.EnhancementMinimumThickness = ExchViewModel.Tubes.EnhancementMinimumThickness;
                    break;
                
                case "High Fin":
                    ExchViewModel.Tubes.Type = TubeType.SpiralFinned.Description();
                    ExchViewModel.Tubes.XsProperties.Type = ExchViewModel.Tubes.Type;
                    ExchViewModel.Tubes.EnhancementRootDiameter = null;
                    ExchViewModel.Tubes.XsProperties.EnhancementRootDiameter = ExchViewModel.Tubes.EnhancementRootDiameter;
                    ExchViewModel.Tubes.EnhancementMinimumThickness = null;
                    ExchViewModel.Tubes.XsProperties.EnhancementMinimumThickness = ExchViewModel.Tubes.EnhancementMinimumThickness;
                    break;
            }

            ExchViewModel.Tubes.Length = GetHtriDoubleNullable(5318);
            ExchViewModel.Tubes.XsProperties.Length = ExchViewModel.Tubes.Length;

            ExchViewModel.Tubes.Thickness = GetHtriDoubleNullable(3515);
            ExchViewModel.Tubes.XsProperties.Thickness = ExchViewModel.Tubes.Thickness;

            ExchViewModel.Tubes.Pitch = GetHtriDoubleNullable(3524);
            ExchViewModel.Tubes.XsProperties.Pitch = ExchViewModel.Tubes.Pitch;

            ExchViewModel.Tubes.CountPerBundle = GetHtriIntNullable(5302);
            ExchViewModel.Tubes.XsProperties.CountPerBundle = ExchViewModel.Tubes.CountPerBundle;

            ExchViewModel.Tubes.InsertType = OptimizerInsertType(GetHtriInt(3175, "0"));
            ExchViewModel.Tubes.XsProperties.InsertType = ExchViewModel.Tubes.InsertType;
            ExchViewModel.Tubepasses = GetHtriInt(5303);
            vm.XsProperties.Tubepasses = ExchViewModel.Tubepasses;

            var rows = GetHtriInt(5304);
            vm.TubeRows = rows;
            vm.XsProperties.TubeRows = vm.TubeRows;

            vm.Tubes.HighFinDensity = GetHtriDoubleNullable(3150);
            vm.Tubes.XsProperties.HighFinDensity = vm.Tubes.HighFinDensity;

            // Codes 1, 2 and 4 map to tension-wound, embedded and studded fins. Code 3 loads as
            // embedded, while the imported copy records the overlapped tension-wound text. Any
            // other code clears only the imported copy and leaves the view model's fin type.
            var finType = GetHtriInt(3161);
            switch (finType)
            {
                case 1:
                    vm.Tubes.HighFinType = HighFinType.TensionWound.Description();
                    vm.Tubes.XsProperties.HighFinType = vm.Tubes.HighFinType;
                    break;
                case 2:
                    vm.Tubes.HighFinType = HighFinType.Embedded.Description();
                    vm.Tubes.XsProperties.HighFinType = vm.Tubes.HighFinType;
                    break;
                case 3:
                    vm.Tubes.HighFinType = HighFinType.Embedded.Description();
                    vm.Tubes.XsProperties.HighFinType = "Overlapped Tension Wound";
                    break;
                case 4:
                    vm.Tubes.HighFinType = HighFinType.Studded.Description();
                    vm.Tubes.XsProperties.HighFinType = vm.Tubes.HighFinType;
                    break;
                default:
                    vm.Tubes.XsProperties.HighFinType = null;
                    break;
            }

            // Fin height is half the difference between the key-3131 diameter and the tube outside
            // diameter, set only when both are positive. For example, 2.25 and 1.0 give 0.625.
            var underFinDiam = GetHtriDouble(3131);
            if (underFinDiam > 0 && ExchViewModel.Tubes.OutsideDiameter > 0)
            {
                vm.Tubes.HighFinHeight = (underFinDiam - ExchViewModel.Tubes.OutsideDiameter) / 2;
                vm.Tubes.XsProperties.HighFinHeight = vm.Tubes.HighFinHeight;
            }

            // Bare area is pi times outside diameter, length, tube count per bundle and bundles
            // per bay; any null factor gives null. It is divided by 12 for US projects and by 1000
            // otherwise, then rounded to one decimal. For example, 1.0, 30, 100 and 2 give
            // 18849.6, and 18849.6 / 12 = 1570.8.
            var area = Math.PI * ExchViewModel.Tubes.OutsideDiameter * ExchViewModel.Tubes.Length * ExchViewModel.Tubes.CountPerBundle * vm.BundlesPerBay;

            if (ProjectUnitSet == UomRepository.US)
            {
                ExchViewModel.BareAreaPerExchanger = Round(area / 12, 1);
            }
            else
            {
                ExchViewModel.BareAreaPerExchanger = Round(area / 1000, 1);
            }
            vm.XsProperties.BareAreaPerExchanger = ExchViewModel.BareAreaPerExchanger;

            var distanceUom = ProjectUnitSet == UomRepository.US ? "ft" : "m";

            // When the file gives no usable bay width (null or negative), it is rebuilt as bundle
            // width times bundles per bay, plus twice the bundle count times both overheads. For
            // example, width 10, 2 bundles and overheads of 0.25 each give 20 + 2 × 2 × 0.5 = 22.
            vm.BayWidth = GetHtriDoubleNullable(5086);
            var bwOverheadLeft = GetHtriDouble(5085, "0", distanceUom);
            var bwOverheadRight = GetHtriDouble(5084, "0", distanceUom);
            if (vm.BayWidth == null || vm.BayWidth < 0)
            {
                vm.BayWidth = _hxUnitSummary.GetDoubleEx(1, 5312, "0", distanceUom) * vm.BundlesPerBay;
                vm.BayWidth += (2 * vm.BundlesPerBay * (bwOverheadLeft + bwOverheadRight));
            }
            vm.XsProperties.BayWidth = vm.BayWidth;
            // Bundle width adds twice the sum of both overheads, so 10 with overheads of 0.25 each
            // gives 11. A null width gives null.
            vm.XsProperties.BundleWidth = vm.BundleWidth = GetHtriDoubleNullable(5312, "", distanceUom) + (2 * (bwOverheadLeft + bwOverheadRight));

            var powerUom = ProjectUnitSet == UomRepository.US ? "hp" : "kW";
            // Design power from key 5409 falls back to key 5408 when it is null or zero. Units are
            // hp for US projects and kW otherwise.
            vm.MotorDesignPower = GetHtriDoubleNullable(5409, "0", powerUom);
            if (vm.MotorDesignPower == null || vm.MotorDesignPower == 0)
            {
                vm.MotorDesignPower = GetHtriDoubleNullable(5408, "0", powerUom);
            }
            vm.XsProperties.MotorDesignPower = vm.MotorDesignPower;

            vm.FansPerBay = GetHtriIntNullable(5033, "0");
            vm.XsProperties.FansPerBay = vm.FansPerBay;

            vm.FanDiameter = GetHtriDoubleNullable(5230);
            vm.XsProperties.FanDiameter = vm.FanDiameter;

            // The raw codes are cast straight to the enums, so the enum members' numeric values
            // must match the suite's codes.
            vm.FanArrangement = (FanArrangement)GetHtriInt(5237);
            vm.XsProperties.FanArrangement = vm.FanArrangement;

            vm.AirCoolerUnitType = (AirCoolerUnitType)GetHtriInt(5025);
            vm.XsProperties.AirCoolerUnitType = vm.AirCoolerUnitType;

            var desPressUom = ProjectUnitSet == UomRepository.US ? "psig" : "barg";
            // Design pressure is rounded to 2 decimals, in psig or barg. Design temperature is
            // rounded to 3 decimals, in the data units set earlier.
            vm.DesPress = GetHtriDoubleNullable(3332, "", desPressUom, 2);
            vm.XsProperties.DesPress = vm.DesPress;
            vm.DesTemp = GetHtriDoubleNullable(3333, "", null, 3);
            vm.XsProperties.DesTemp = vm.DesTemp;

            // Every nozzle except baffle-cut ones is removed and kept aside. NewNozzle reuses an
            // old nozzle with the same id, so fields it does not overwrite keep their values.
            var nozzleList = ExchViewModel.Nozzles.Where(x => x.Service != NozzleService.BaffleCut.Description()).ToList();
            ExchViewModel.Nozzles.RemoveAll(x => x.Service != NozzleService.BaffleCut.Description());

            var inletQuantity = GetHtriIntNullable(5306, "0");
            vm.Nozzles.Add(NewNozzle(NozzleService.Inlet.Description(), "0,0,0,TubeInlet", "inlet_nozzle", "N1", inletQuantity, NozzleOrientation.Radial, nozzleList));

            var outletQuantity = GetHtriIntNullable(5307, "0");
            vm.Nozzles.Add(NewNozzle(NozzleService.Outlet.Description(), "0,0,0,TubeOutlet", "outlet_nozzle", "N2", outletQuantity, NozzleOrientation.Radial, nozzleList));

            vm.XsProperties.WtUnitStructure = GetHtriDoubleNullable(5056);
            vm.XsProperties.EmptyWeightTotal = GetHtriDoubleNullable(5054);
            vm.XsProperties.OperatingWeightTotal = GetHtriDoubleNullable(5055);
            vm.XsProperties.BundleWeightPerExch = GetHtriDoubleNullable(5308);
        }

        /// <summary>
        /// Builds or updates one nozzle. It finds an old nozzle by id or makes a new one, derives
        /// the nominal size, and sets service, id, quantity, orientation, mark and radial position.
        /// It then mirrors these into the imported copy and reinitialises the nozzle's load cases.
        /// </summary>
        private NozzleViewModel NewNozzle(string position, string navString, string nozzleId, string mark, int? quantity, NozzleOrientation orientation, List<NozzleViewModel> oldNozzles)
        {
            var oldNozzle = oldNozzles.FirstOrDefault(x => x.Id == nozzleId) ?? new NozzleViewModel();

            // The size comes from key 1563 converted as NPS. When that gives null, the inside
            // diameter in inches from key 1539 is matched against the pipe schedule instead.
            double? nps = PipeStandardConverter.Convert(GetHtriIntNullable(1563, navString), "NPS");

            nps = nps ?? GetNomPipeSizeUsingID(GetHtriDoubleNullable(1539, navString, "inch"));
            // Sizes are bucketed: below 2 becomes 2, up to 3 becomes 3, below 4 becomes 4, below 6
            // becomes 6, and 6 or more stays. For example, 1.5 gives 2, 2.5 gives 3, 3.5 gives 4,
            // 5 gives 6 and 8 stays 8.
            if (nps != null)
            {
                if (nps < 2)
                {
                    nps = 2;
                }
                else if (nps <= 3)
                {
                    nps = 3;
                }
                else if (nps < 4)
                {
                    nps = 4;
                }
                else if (nps < 6)
                {
                    nps = 6;
                }
            }
            oldNozzle.NominalSize = nps;
            oldNozzle.Service = position;
            oldNozzle.Id = nozzleId;
            oldNozzle.QuantityPerExch = quantity;
            oldNozzle.Orientation = orientation.Description();
            oldNozzle.Mark = mark;
            // Angles 0, 90, 180 and 270 give top, left, bottom and right. Any other angle leaves
            // the reused nozzle's radial position as it was.
            var degrees = GetHtriInt(1536, navString);
            if (degrees == 90)
            {
                oldNozzle.RadialPositionInput = NozzleRadialPosition.Left.Description();
            }
            if (degrees == 0)
            {
                oldNozzle.RadialPositionInput = NozzleRadialPosition.Top.Description();
            }
            if (degrees == 180)
            {
                oldNozzle.RadialPositionInput = NozzleRadialPosition.Bottom.Description();
            }
            if (degrees == 270)
            {
                oldNozzle.RadialPositionInput = NozzleRadialPosition.Right.Description();
            }

            // Non-US projects store the size converted to DN, after the bucketing above was done
            // in NPS.
            if (ProjectUnitSet != UomRepository.US)
            {
                oldNozzle.NominalSize = PipeStandardConverter.Convert(oldNozzle.NominalSize, "DN");
            }

            oldNozzle.XsProperties.QuantityPerExch = oldNozzle.QuantityPerExch;
            oldNozzle.XsProperties.Orientation = oldNozzle.Orientation;
            oldNozzle.XsProperties.FluidRhoVSquared = GetHtriDoubleNullable(2253, navString);
            oldNozzle.XsProperties.NominalSize = oldNozzle.NominalSize;
            oldNozzle.XsProperties.RadialPositionInput = oldNozzle.RadialPositionInput;

            // Load cases are rebuilt for every imported nozzle, whether reused or new.
            oldNozzle.CodeCalcViewModel.InitializeWRCLoadCases(true);

            return oldNozzle;
        }

        /// <summary>
        /// Maps an insert code to a name: 0–3, 21–23, 30, 31, 60 and 70 give internal spiral, 6
        /// gives turbulator, and 24 gives vortex. Any other code, such as 5, gives user defined.
        /// </summary>
        private string OptimizerInsertType(int xsInternalType)
        {
            if (xsInternalType == 0 ||
                xsInternalType == 1 ||
                xsInternalType == 2 ||
                xsInternalType == 3 ||
                xsInternalType == 21 ||
                xsInternalType == 22 ||
                xsInternalType == 23 ||
                xsInternalType == 30 ||
                xsInternalType == 31 ||
                xsInternalType == 60 ||
                xsInternalType == 70)
            {
                return TubeInsertType.InternalSpiral.Description();
            }
            else if (xsInternalType == 6)
            {
                return TubeInsertType.Turbulator.Description();
            }
            else if (xsInternalType == 24)
            {
                return TubeInsertType.Vortex.Description();
            }

            return TubeInsertType.UserDefined.Description();
        }

        /// <summary>
        /// Pairs this instance with the shell-and-tube view model. It is passed by ref to the
        /// tubesheet, U-bend and passlane helpers, none of which reassign it.
        /// </summary>
        private class ShellTubeResultsDto
        {
            public XchangerSuiteInterop xsInterop;
            public ShellTubeViewModel shellTubeViewModel;
        }

        /// <summary>
        /// Shell-and-tube loader. It reads the series counts and builds the per-shell unit list
        /// first, because the incremental results and tubesheet cases depend on it. It then reads
        /// materials, TEMA types, results, tube data, layout tables, baffles, supports, design
        /// conditions, nozzles, distribution belts and weights, each written to the view model and
        /// its imported copy.
        /// </summary>
        private void LoadShellAndTubeData()
        {
            var stData = new ShellTubeResultsDto { xsInterop = this, shellTubeViewModel = ExchViewModel as ShellTubeViewModel };

            ExchViewModel.InParallelCount = _hxUnitSummary.GetShortEx(1, 2527);
            stData.shellTubeViewModel.XsProperties.InParallelCount = ExchViewModel.InParallelCount;

            ExchViewModel.InSeriesCount = Convert.ToSByte(_hxUnitSummary.GetShortEx(1, 2526));
            stData.shellTubeViewModel.XsProperties.InSeriesCount = ExchViewModel.InSeriesCount;

            _hxUnits = new List<HeatTransferUnit>();
            // With one shell, unit 0 itself is the only entry. Otherwise units 1 to n are fetched,
            // and any the server returns as null are dropped, so the list can be shorter than the
            // series count.
            if (ExchViewModel.InSeriesCount == 1)
            {
                _hxUnits.Add(_hxUnitSummary);
            }
            else for (short i = 1; i <= ExchViewModel.InSeriesCount; i++)
            {
                _hxUnits.Add(HeatExchangerNetwork.GetHeatTransferUnit(i));
            }
            // clear units at the end of the vector - not all 10 may be run
            _hxUnits.RemoveAll(x => x == null);

            stData.shellTubeViewModel.ShellDiam = GetHtriDoubleNullable(1632, decimals: 3);
            stData.shellTubeViewModel.XsProperties.ShellDiam = stData.shellTubeViewModel.ShellDiam;

            // Any code other than 1 loads as horizontal, including a missing value, which reads as
            // 0.
            stData.shellTubeViewModel.IsOrientationHorizontal = GetHtriInt(2553) != 1;
            stData.shellTubeViewModel.XsProperties.IsOrientationHorizontal = stData.shellTubeViewModel.IsOrientationHorizontal;

            // Codes 0 to 3 set left, right, bottom and top. Any other code leaves the previous
            // location.
            var frontEndHeadPos = GetHtriInt(1279);
            if (frontEndHeadPos == 0)
            {
                stData.shellTubeViewModel.FrontHeadLocationInput = "Left";
            }
            if (frontEndHeadPos == 1)
            {
                stData.shellTubeViewModel.FrontHeadLocationInput = "Right";
            }
            if (frontEndHeadPos == 2)
            {
                stData.shellTubeViewModel.FrontHeadLocationInput = "Bottom";
            }
            if (frontEndHeadPos == 3)
            {
                stData.shellTubeViewModel.FrontHeadLocationInput = "Top";
            }
            stData.shellTubeViewModel.XsProperties.FrontHeadLocationInput = stData.shellTubeViewModel.FrontHeadLocationInput;

            // The front head keeps only the first character of the string under key 2548, read
            // with first argument 0; for example, BEM gives B.
            stData.shellTubeViewModel.TemaFront = Convert.ToString(_hxUnitSummary.GetStringEx(0, 2548).FirstOrDefault());
            stData.shellTubeViewModel.XsProperties.TemaFront = stData.shellTubeViewModel.TemaFront;

            var matDto = GetMaterialDto(1638, "Shell", stData.shellTubeViewModel.MatShellBase);
            stData.shellTubeViewModel.MatShellBase = matDto.MaterialName;
            stData.shellTubeViewModel.XsProperties.MatShellBase = matDto.XchangerSuiteMaterialName;

            matDto = GetMaterialDto(3297, "Tubesheet", stData.shellTubeViewModel.MatTubeshtBase);
            stData.shellTubeViewModel.MatTubeshtBase = matDto.MaterialName;
            stData.shellTubeViewModel.XsProperties.MatTubeshtBase = matDto.XchangerSuiteMaterialName;

            // The channel and floating-head cover parts use navigation 0,1 and 0,2 to pick the
            // head being read.
            matDto = GetMaterialDto(11606, "Channel", stData.shellTubeViewModel.MatChanBase, navStrings: "0,1");
            stData.shellTubeViewModel.MatChanBase = matDto.MaterialName;
            stData.shellTubeViewModel.XsProperties.MatChanBase = matDto.XchangerSuiteMaterialName;

            matDto = GetMaterialDto(11603, "Floating head cover", stData.shellTubeViewModel.MatFloatingHeadCoverBase, navStrings: "0,2");
            stData.shellTubeViewModel.MatFloatingHeadCoverBase = matDto.MaterialName;
            stData.shellTubeViewModel.XsProperties.MatFloatingHeadCoverBase = matDto.XchangerSuiteMaterialName;

            matDto = GetMaterialDto(1185, "Baffle", stData.shellTubeViewModel.MatBaffles);
            stData.shellTubeViewModel.MatBaffles = matDto.MaterialName;
            stData.shellTubeViewModel.XsProperties.MatBaffles = matDto.XchangerSuiteMaterialName;

            matDto = GetMaterialDto(3503, "Tube", stData.shellTubeViewModel.Tubes.MaterialName);
            stData.shellTubeViewModel.Tubes.MaterialName = matDto.MaterialName;
            stData.shellTubeViewModel.Tubes.XsProperties.MaterialName = matDto.XchangerSuiteMaterialName;

            // Lining materials pass isClad, so a code of 0 maps to the material named None instead
            // of keeping the current one, unless suite materials are ignored.
            matDto = GetMaterialDto(1662, "Shell Lining", stData.shellTubeViewModel.MatShellClad, true);
            stData.shellTubeViewModel.MatShellClad = matDto.MaterialName;
            stData.shellTubeViewModel.XsProperties.MatShellClad = matDto.XchangerSuiteMaterialName;

            matDto = GetMaterialDto(3310, "Tubesheet (tubeside) Lining", stData.shellTubeViewModel.MatTubeshtCladTubeside, true);
            stData.shellTubeViewModel.MatTubeshtCladTubeside = matDto.MaterialName;
            stData.shellTubeViewModel.XsProperties.MatTubeshtCladTubeside = matDto.XchangerSuiteMaterialName;

            matDto = GetMaterialDto(3311, "Tubesheet (shellside) Lining", stData.shellTubeViewModel.MatTubesheetCladShellside, true);
            stData.shellTubeViewModel.MatTubesheetCladShellside = matDto.MaterialName;
            stData.shellTubeViewModel.XsProperties.MatTubesheetCladShellside = matDto.XchangerSuiteMaterialName;

            matDto = GetMaterialDto(11611, "Channel Lining", stData.shellTubeViewModel.MatChanClad, true, "0,1");
            stData.shellTubeViewModel.MatChanClad = matDto.MaterialName;
            stData.shellTubeViewModel.XsProperties.MatChanClad = matDto.XchangerSuiteMaterialName;

            matDto = GetMaterialDto(11610, "Channel Lining", stData.shellTubeViewModel.MatFloatingHeadCoverClad, true, "0,2");
            stData.shellTubeViewModel.MatFloatingHeadCoverClad = matDto.MaterialName;
            stData.shellTubeViewModel.XsProperties.MatFloatingHeadCoverClad = matDto.XchangerSuiteMaterialName;

            // Position code 3 places the shellside inlet at the shell head; every other code
            // places it adjacent to the transverse baffle. The same code later picks the E-shell
            // first-baffle spacing.
            var isNozzleInletLongitudinalPosLarge = GetHtriInt(1533, "0,3");
            stData.shellTubeViewModel.ShellsideInletLongitudinalPosition = isNozzleInletLongitudinalPosLarge == 3 ? NozzleAxialLocation.ShellHead.Description() : NozzleAxialLocation.AdjacentToTrasnverseBaffle.Description();
            stData.shellTubeViewModel.XsProperties.ShellsideInletLongitudinalPosition = stData.shellTubeViewModel.ShellsideInletLongitudinalPosition;

            var spacingShell = GetHtriDoubleNullable(1325);
            var spacingChannel = GetHtriDoubleNullable(1326);
            // Shell type is read with first argument 0. Codes 0 to 7 give E, F, G, H, J12, J21, K
            // and X, each with its own first-baffle spacing source; K and X have none. Other codes
            // leave the shell letter and the spacing unchanged.
            var temaShell = GetHtriIntFromInput(1625);
            var underFirstBaffleNozzle = GetHtriDoubleNullable(3301, "0,0");
            switch (temaShell)
            {
                case 0:
                    stData.shellTubeViewModel.TemaShell = "E";
                    stData.shellTubeViewModel.FirstBaffleSpacingInput = isNozzleInletLongitudinalPosLarge == 3 ? spacingShell : spacingChannel;
                    break;

                case 1:
                    stData.shellTubeViewModel.TemaShell = "F";
                    stData.shellTubeViewModel.FirstBaffleSpacingInput = spacingShell;
                    break;

                case 2:
                    stData.shellTubeViewModel.TemaShell = "G";
                    stData.shellTubeViewModel.FirstBaffleSpacingInput = spacingChannel;
                    break;

                case 3:
                    stData.shellTubeViewModel.TemaShell = "H";
                    stData.shellTubeViewModel.FirstBaffleSpacingInput = spacingChannel;
                    break;

                case 4:
                    stData.shellTubeViewModel.TemaShell = "J12";
                    stData.shellTubeViewModel.FirstBaffleSpacingInput = spacingChannel;
                    break;

                case 5:
                    stData.shellTubeViewModel.TemaShell = "J21";
                    stData.shellTubeViewModel.FirstBaffleSpacingInput = spacingShell;
                    break;

                case 6:
                    stData.shellTubeViewModel.TemaShell = "K";
                    stData.shellTubeViewModel.FirstBaffleSpacingInput = null;
                    break;

                case 7:
                    stData.shellTubeViewModel.TemaShell = "X";
                    stData.shellTubeViewModel.FirstBaffleSpacingInput = null;
                    break;
            }
            // A zero spacing is cleared. Otherwise the height under the first-baffle nozzle is
            // added, so 10 plus 2 gives 12, and a null height makes the total null.
            if (stData.shellTubeViewModel.FirstBaffleSpacingInput == 0)
            {
                stData.shellTubeViewModel.FirstBaffleSpacingInput = null;
            }
            else
            {
                stData.shellTubeViewModel.FirstBaffleSpacingInput = stData.shellTubeViewModel.FirstBaffleSpacingInput + underFirstBaffleNozzle;
            }
            stData.shellTubeViewModel.XsProperties.FirstBaffleSpacingInput = stData.shellTubeViewModel.FirstBaffleSpacingInput;
            stData.shellTubeViewModel.XsProperties.TemaShell = stData.shellTubeViewModel.TemaShell;

            // Rear head codes 11 to 18 give L, M, N, P, S, T, U and W. Other codes leave the
            // current rear head. The letter U later lengthens the straight length used for the
            // area.
            var temaRear = GetHtriIntFromInput(1502, "0,2");
            switch (temaRear)
            {
                case 11:
                    stData.shellTubeViewModel.TemaRear = "L";
                    break;

                case 12:
                    stData.shellTubeViewModel.TemaRear = "M";
                    break;

                case 13:
                    stData.shellTubeViewModel.TemaRear = "N";
                    break;

                case 14:
                    stData.shellTubeViewModel.TemaRear = "P";
                    break;

                case 15:
                    stData.shellTubeViewModel.TemaRear = "S";
                    break;

                case 16:
                    stData.shellTubeViewModel.TemaRear = "T";
                    break;

                case 17:
                    stData.shellTubeViewModel.TemaRear = "U";
                    break;

                case 18:
                    stData.shellTubeViewModel.TemaRear = "W";
                    break;
            }
            stData.shellTubeViewModel.XsProperties.TemaRear = stData.shellTubeViewModel.TemaRear;

            // Codes 1 to 3 give classes A, B and R. Any other code keeps the view model's class
            // and clears only the imported copy.
            var temaClass = GetHtriInt(1405);
            switch (temaClass)
            {
                case 1:
                    stData.shellTubeViewModel.TemaClass = Calc.Enums.TemaClass.A.Description();
                    stData.shellTubeViewModel.XsProperties.TemaClass = stData.shellTubeViewModel.TemaClass;
                    break;
                case 2:
                    stData.shellTubeViewModel.TemaClass = Calc.Enums.TemaClass.B.Description();
                    stData.shellTubeViewModel.XsProperties.TemaClass = stData.shellTubeViewModel.TemaClass;
                    break;
                case 3:
                    stData.shellTubeViewModel.TemaClass = Calc.Enums.TemaClass.R.Description();
                    stData.shellTubeViewModel.XsProperties.TemaClass = stData.shellTubeViewModel.TemaClass;
                    break;
                default:
                    stData.shellTubeViewModel.XsProperties.TemaClass = null;
                    break;
            }

            // Corrosion allowances overwrite the view model only when the file gives a value. The
            // imported copy always takes the value read, null included.
            stData.shellTubeViewModel.XsProperties.ShellCorAllowInput = GetHtriDoubleNullable(2731);
            if (stData.shellTubeViewModel.XsProperties.ShellCorAllowInput != null)
            {
                stData.shellTubeViewModel.ShellCorAllowInput = stData.shellTubeViewModel.XsProperties.ShellCorAllowInput;
            }

            stData.shellTubeViewModel.XsProperties.ChanCorAllowInput = GetHtriDoubleNullable(3349);
            if (stData.shellTubeViewModel.XsProperties.ChanCorAllowInput != null)
            {
                stData.shellTubeViewModel.ChanCorAllowInput = stData.shellTubeViewModel.XsProperties.ChanCorAllowInput;
            }

            stData.shellTubeViewModel.XsProperties.MeanTempDifference = GetHtriDouble(1585);
            stData.shellTubeViewModel.XsProperties.U_Actual = GetHtriDouble(1587);
            stData.shellTubeViewModel.XsProperties.U_Required = GetHtriDouble(2535);
            stData.shellTubeViewModel.XsProperties.TubesidePressDrop = ProjectUnitSet == UomRepository.US ? GetHtriDouble(3377) : GetHtriDouble(3377, "", "barg");
            stData.shellTubeViewModel.XsProperties.TubesideFoulingFact = GetHtriDouble(3381);
            stData.shellTubeViewModel.XsProperties.TubesideVelocityMin = GetHtriDoubleNullable(3397);
            stData.shellTubeViewModel.XsProperties.TubesideVelocityMax = GetHtriDoubleNullable(3398);
            stData.shellTubeViewModel.XsProperties.TubesideVelocityMidpoint = GetHtriDoubleNullable(3384);
            stData.shellTubeViewModel.XsProperties.TubesideFrictionFactorMultiplier = GetHtriDouble(3343);
            stData.shellTubeViewModel.XsProperties.TubesideInletTemperature = GetHtriDoubleNullable(2401, "0");
            stData.shellTubeViewModel.XsProperties.TubesideOutletTemperature = GetHtriDoubleNullable(2402, "0");
            stData.shellTubeViewModel.XsProperties.TubesideFlowRate = GetHtriDoubleNullable(2405, "0");
            stData.shellTubeViewModel.XsProperties.ShellsideFrictionFactorMultiplier = GetHtriDouble(2724);
            stData.shellTubeViewModel.XsProperties.ShellsidePressDrop = ProjectUnitSet == UomRepository.US ? GetHtriDouble(2802) : GetHtriDouble(2802, "", "barg");
            stData.shellTubeViewModel.XsProperties.ShellsideFoulingFact = GetHtriDouble(2811);
            stData.shellTubeViewModel.XsProperties.ShellsideMidpointVelocity = GetHtriDouble(2823);
            stData.shellTubeViewModel.XsProperties.OutsideInletTemperature = GetHtriDoubleNullable(2401, "1");
            stData.shellTubeViewModel.XsProperties.OutsideOutletTemperature = GetHtriDoubleNullable(2402, "1");
            stData.shellTubeViewModel.XsProperties.OutsideFlowRate = GetHtriDoubleNullable(2405, "1");
            stData.shellTubeViewModel.XsProperties.CrossflowVelocityMax = GetHtriDoubleNullable(2880, "0");
            stData.shellTubeViewModel.XsProperties.CrossflowVelocityMin = GetHtriDoubleNullable(2879, "0");
            stData.shellTubeViewModel.XsProperties.WindowVelocityMax = GetHtriDoubleNullable(2882, "0");
            stData.shellTubeViewModel.XsProperties.WindowVelocityMin = GetHtriDoubleNullable(2881, "0");
            stData.shellTubeViewModel.XsProperties.StreamFractionA = GetHtriDoubleNullable(2838);
            stData.shellTubeViewModel.XsProperties.StreamFractionB = GetHtriDoubleNullable(2839);
            stData.shellTubeViewModel.XsProperties.StreamFractionC = GetHtriDoubleNullable(2840);
            stData.shellTubeViewModel.XsProperties.StreamFractionE = GetHtriDoubleNullable(2841);
            stData.shellTubeViewModel.XsProperties.StreamFractionF = GetHtriDoubleNullable(2842);
            // Each incremental read gives a length-weighted average over every increment of every
            // shell, plus the extremes. The shear stresses pass minValue 0, so zero and negative
            // values are skipped, and they are read in Pa.
            double? min = null, avg = null, max = null;
            GetIncrementalValues(3421, out min, out avg, out max);
            stData.shellTubeViewModel.XsProperties.TubesideSkinTemperatureMin = min;
            stData.shellTubeViewModel.XsProperties.TubesideSkinTemperatureAvg = avg;
            stData.shellTubeViewModel.XsProperties.TubesideSkinTemperatureMax = max;
            GetIncrementalValues(3453, out min, out avg, out max);
            stData.shellTubeViewModel.XsProperties.TubesideWallMetalTemperatureMin = min;
            stData.shellTubeViewModel.XsProperties.TubesideWallMetalTemperatureAvg = avg;
            stData.shellTubeViewModel.XsProperties.TubesideWallMetalTemperatureMax = max;
            GetIncrementalValues(3449, out min, out avg, out max, minValue: 0, units: "Pa");
            stData.shellTubeViewModel.XsProperties.TubesideShearStressMin = min;
            stData.shellTubeViewModel.XsProperties.TubesideShearStressAvg = avg;
            stData.shellTubeViewModel.XsProperties.TubesideShearStressMax = max;
            GetIncrementalValues(2946, out min, out avg, out max, minValue: 0, units: "Pa");
            stData.shellTubeViewModel.XsProperties.OutsideCrossflowShearStressMin = min;
            stData.shellTubeViewModel.XsProperties.OutsideCrossflowShearStressAvg = avg;
            stData.shellTubeViewModel.XsProperties.OutsideCrossflowShearStressMax = max;
            GetIncrementalValues(2947, out min, out avg, out max, minValue: 0, units: "Pa");
            stData.shellTubeViewModel.XsProperties.OutsideLongitudinalShearStressMin = min;
            stData.shellTubeViewModel.XsProperties.OutsideLongitudinalShearStressAvg = avg;
            stData.shellTubeViewModel.XsProperties.OutsideLongitudinalShearStressMax = max;
            GetIncrementalValues(2953, out min, out avg, out max);
            stData.shellTubeViewModel.XsProperties.OutsideSkinTemperatureMin = min;
            stData.shellTubeViewModel.XsProperties.OutsideSkinTemperatureAvg = avg;
            stData.shellTubeViewModel.XsProperties.OutsideSkinTemperatureMax = max;
            GetIncrementalValues(2923, out min, out avg, out max);
            stData.shellTubeViewModel.XsProperties.OutsideWallMetalTemperatureMin = min;
            stData.shellTubeViewModel.XsProperties.OutsideWallMetalTemperatureAvg = avg;
            stData.shellTubeViewModel.XsProperties.OutsideWallMetalTemperatureMax = max;
            // Both branches divide by the duty multiplier. For example, key 2532 giving 900 with a
            // multiplier of 3 yields 300. A zero key-2532 value falls back to key 1582.
            stData.shellTubeViewModel.XsProperties.DutyMultiplier = GetHtriDouble(1452);
            ExchViewModel.DutyMultiplier = GetHtriDouble(1452);
            var duty = GetHtriDouble(2532, "");
            stData.shellTubeViewModel.XsProperties.Duty = duty != 0 ? duty / stData.shellTubeViewModel.XsProperties.DutyMultiplier : GetHtriDouble(1582, "") / stData.shellTubeViewModel.XsProperties.DutyMultiplier;
            ExchViewModel.Duty = stData.shellTubeViewModel.XsProperties.Duty;

            ExchViewModel.Tubes.Type = _hxUnitSummary.GetStringEx(1, 4510);
            ExchViewModel.Tubes.XsProperties.Type = ExchViewModel.Tubes.Type;
            ExchViewModel.Tubes.OutsideDiameter = GetHtriDoubleNullable(3509);
            ExchViewModel.Tubes.XsProperties.OutsideDiameter = ExchViewModel.Tubes.OutsideDiameter;
            // Tube length here is read in the data units set earlier. The area calculation below
            // rereads it in feet.
            ExchViewModel.Tubes.Length = GetHtriDoubleNullable(1334);
            ExchViewModel.Tubes.XsProperties.Length = ExchViewModel.Tubes.Length;

            var jointSelection = GetHtriIntNullable(3283);
            if (jointSelection == 0)
            {
                ExchViewModel.Tubes.XsProperties.JointType = null;
                ExchViewModel.Tubes.XsProperties.JointGrooveCount = null;
            }
            else
            {
                // Joint codes: 1 to 3 are cemented with 0, 1 or 2 grooves; 4 is expanded with
                // none; 5 and 6 are seal weld and expand with 1 or 2 grooves; 7 is strength weld
                // with 2. Other codes leave the view model's joint, which is still copied to the
                // imported values.
                if (jointSelection == 1)
                {
                    ExchViewModel.Tubes.JointType = TubeJointType.Cemented.Description();
                    ExchViewModel.Tubes.JointGrooveCount = 0;
                }
                else if (jointSelection == 2)
                {
                    ExchViewModel.Tubes.JointType = TubeJointType.Cemented.Description();
                    ExchViewModel.Tubes.JointGrooveCount = 1;
                }
                else if (jointSelection == 3)
                {
                    ExchViewModel.Tubes.JointType = TubeJointType.Cemented.Description();
                    ExchViewModel.Tubes.JointGrooveCount = 2;
                }
                else if (jointSelection == 4)
                {
                    ExchViewModel.Tubes.JointType = TubeJointType.Expand.Description();
                    ExchViewModel.Tubes.JointGrooveCount = 0;
                }
                else if (jointSelection == 5)
                {
                    ExchViewModel.Tubes.JointType = TubeJointType.SealWeldAndExpand.Description();
                    ExchViewModel.Tubes.JointGrooveCount = 1;
                }
                else if (jointSelection == 6)
                {
                    ExchViewModel.Tubes.JointType = TubeJointType.SealWeldAndExpand.Description();
                    ExchViewModel.Tubes.JointGrooveCount = 2;
                }
                else if (jointSelection == 7)
                {
                    ExchViewModel.Tubes.JointType = TubeJointType.StrengthWeldOnly.Description();
                    ExchViewModel.Tubes.JointGrooveCount = 2;
                }

                ExchViewModel.Tubes.XsProperties.JointGrooveCount = ExchViewModel.Tubes.JointGrooveCount;
                ExchViewModel.Tubes.XsProperties.JointType = ExchViewModel.Tubes.JointType;
            }

            // Angles 90, 45 and 60 give square, rotated square and rotated triangular. Any other
            // value, including 30 or a missing value read as 0, gives triangular.
            var layoutAngle = GetHtriInt(3281);
            if (layoutAngle == 90)
            {
                ExchViewModel.Tubes.TubeLayoutAngle = TubeLayoutAngle.Square;
            }
            else if (layoutAngle == 45)
            {
                ExchViewModel.Tubes.TubeLayoutAngle = TubeLayoutAngle.RotatedSquare;
            }
            else if (layoutAngle == 60)
            {
                ExchViewModel.Tubes.TubeLayoutAngle = TubeLayoutAngle.RotatedTriangular;
            }
            else
            {
                ExchViewModel.Tubes.TubeLayoutAngle = TubeLayoutAngle.Triangular;
            }
            ExchViewModel.Tubes.XsProperties.TubeLayoutAngle = ExchViewModel.Tubes.TubeLayoutAngle;
            ExchViewModel.Tubes.Thickness = GetHtriDoubleNullable(3515);
            ExchViewModel.Tubes.XsProperties.Thickness = ExchViewModel.Tubes.Thickness;
            ExchViewModel.Tubes.Pitch = GetHtriDoubleNullable(3524);
            ExchViewModel.Tubes.XsProperties.Pitch = ExchViewModel.Tubes.Pitch;

            ExchViewModel.Tubes.CountPerBundle = GetHtriIntNullable(1301);
            ExchViewModel.Tubes.XsProperties.CountPerBundle = ExchViewModel.Tubes.CountPerBundle;
            ExchViewModel.Tubepasses = GetHtriInt(1300);
            stData.shellTubeViewModel.XsProperties.Tubepasses = ExchViewModel.Tubepasses;

            // Operating cases are built per shell in _hxUnits, which was filled earlier in this
            // method.
            CreateFixedTubesheetData(stData.shellTubeViewModel.TubesheetCodeCalcViewModel.OperatingConditions, stData.shellTubeViewModel.Tubepasses, ref stData);

            // The U-bend and passlane tables come from the per-service unit when there is one, and
            // from unit 0 otherwise.
            CreateUBendScheduleData(_hxUnitSingle ?? _hxUnitSummary, ref stData);
            CreatePasslaneData(_hxUnitSingle ?? _hxUnitSummary, ref stData);

            stData.shellTubeViewModel.TubeLayoutViewModel.HasXchangerSuiteLayout = true;
            // Passlane indices +0 and +1 fill the parallel and perpendicular widths;
            // CreatePasslaneData reads the remaining lanes from index 2. These widths become
            // inputs only when the layout is not set to ignore the suite's layout.
            stData.shellTubeViewModel.TubeLayoutViewModel.ParallelPasslaneWidthXs = GetHtriDoubleNullable(2304, "0,+0");
            stData.shellTubeViewModel.TubeLayoutViewModel.PerpendicularPasslaneWidthXs = GetHtriDoubleNullable(2304, "0,+1");
            if (!stData.shellTubeViewModel.TubeLayoutViewModel.IgnoreXchangerSuiteLayout)
            {
                stData.shellTubeViewModel.TubeLayoutViewModel.ParallelPasslaneWidthInput = stData.shellTubeViewModel.TubeLayoutViewModel.ParallelPasslaneWidthXs;
                stData.shellTubeViewModel.TubeLayoutViewModel.PerpendicularPasslaneWidthInput = stData.shellTubeViewModel.TubeLayoutViewModel.PerpendicularPasslaneWidthXs;
            }
            stData.shellTubeViewModel.TubeLayoutViewModel.OuterTubeLimitXs = GetHtriDoubleNullable(1321);

            // The imported enhancement values are reset here, so the Twisted and Custom branches
            // below, which do not set them, leave them null.
            ExchViewModel.Tubes.XsProperties.EnhancementRootDiameter = null;
            ExchViewModel.Tubes.XsProperties.EnhancementMinimumThickness = null;

            var enhInsertType = GetHtriInt(3175);
            ExchViewModel.Tubes.InsertType = OptimizerInsertType(enhInsertType);
            ExchViewModel.Tubes.XsProperties.InsertType = ExchViewModel.Tubes.InsertType;
            ExchViewModel.Tubes.TubeInsertViewModel.WidthInput = GetHtriDoubleNullable(3197);
            ExchViewModel.Tubes.TubeInsertViewModel.ThicknessInput = GetHtriDoubleNullable(3186);

            var enhType = _hxUnitSummary.GetStringEx(1, 4510);
            var internalRib = InternalRibEnumValues.Contains(enhInsertType);

            if (enhType == "Plain")
            {
                if (internalRib)
                {
                    ExchViewModel.Tubes.Type = TubeType.InternalEnhanced.Description();
                    ExchViewModel.Tubes.EnhancementRootDiameter = ExchViewModel.Tubes.OutsideDiameter;
                    ExchViewModel.Tubes.EnhancementMinimumThickness = null;
                }
                else
                {
                    ExchViewModel.Tubes.Type = TubeType.Plain.Description();
                    ExchViewModel.Tubes.EnhancementRootDiameter = null;
                    ExchViewModel.Tubes.EnhancementMinimumThickness = null;
                }
                ExchViewModel.Tubes.XsProperties.Type = ExchViewModel.Tubes.Type;
                ExchViewModel.Tubes.XsProperties.EnhancementRootDiameter = ExchViewModel.Tubes.EnhancementRootDiameter;
                ExchViewModel.Tubes.XsProperties.EnhancementMinimumThickness = ExchViewModel.Tubes.EnhancementMinimumThickness;
            }
            else if (enhType == "Low Fin" || enhType == "Wieland GEWA-KS")
            {
                ExchViewModel.Tubes.Type = TubeType.InternalEnhanced.Description();
                ExchViewModel.Tubes.XsProperties.Type = ExchViewModel.Tubes.Type;
                ExchViewModel.Tubes.EnhancementRootDiameter = GetHtriDoubleNullable(3130);
                ExchViewModel.Tubes.XsProperties.EnhancementRootDiameter = ExchViewModel.Tubes.EnhancementRootDiameter;
                ExchViewModel.Tubes.EnhancementMinimumThickness = GetHtriDoubleNullable(3133);
                ExchViewModel.Tubes.XsProperties.EnhancementMinimumThickness = ExchViewModel.Tubes.EnhancementMinimumThickness;
            }
            else if (enhType.Contains("High Flux") || enhType.Contains("UOP HF") || enhType.Contains("UOP High Flux") || enhType.Contains("UOP Enhanced") || enhType.Contains("UOP Fluted"))
            {
                ExchViewModel.Tubes.Type = TubeType.MachinedInternalEnhanced.Description();
                ExchViewModel.Tubes.XsProperties.Type = ExchViewModel.Tubes.Type;
                ExchViewModel.Tubes.WeightPerLengthInput = GetHtriDoubleNullable(3547, decimals: 8) * (ProjectUnitSet == UomRepository.US ? 12 : 1000);
                ExchViewModel.Tubes.XsProperties.WeightPerLengthInput = ExchViewModel.Tubes.WeightPerLengthInput;
                ExchViewModel.Tubes.EnhancementRootDiameter = GetHtriDoubleNullable(3130) ?? ExchViewModel.Tubes.OutsideDiameter;
                ExchViewModel.Tubes.XsProperties.EnhancementRootDiameter = ExchViewModel.Tubes.EnhancementRootDiameter;
                ExchViewModel.Tubes.EnhancementMinimumThickness = GetHtriDoubleNullable(3133) ?? ExchViewModel.Tubes.Thickness;
                ExchViewModel.Tubes.XsProperties.EnhancementMinimumThickness = ExchViewModel.Tubes.EnhancementMinimumThickness;
            }
            else if (enhType == "Twisted")
            {
                ExchViewModel.Tubes.Type = TubeType.TwistedTube.Description();
                ExchViewModel.Tubes.XsProperties.Type = ExchViewModel.Tubes.Type;
            }
            else
            {
                // Any other enhancement name becomes Custom with a message. The weight is scaled
                // by 12 for US projects or 1000 otherwise, only when the suite gives one.
                var message = new MessageViewModel
                {
                    Message = "Xchanger Suite is specified with " + enhType + " tubes.",
                    MessageType = MessageTypes.XchangerSuiteFile,

                };
                ExchViewModel.MessageList.Add(message);
                ExchViewModel.Tubes.Type = TubeType.Custom.Description();
                ExchViewModel.Tubes.XsProperties.Type = ExchViewModel.Tubes.Type;
                if (GetHtriDoubleNullable(3547) != null)
                {
                    ExchViewModel.Tubes.WeightPerLengthInput = GetHtriDoubleNullable(3547) * (ProjectUnitSet == UomRepository.US ? 12 : 1000);
                    ExchViewModel.Tubes.XsProperties.WeightPerLengthInput = ExchViewModel.Tubes.WeightPerLengthInput;
                }
            }

            // Straight length is read in feet to 4 decimals. For U-tube rear heads it is
            // lengthened by (shell diameter in inches − 0.5) × 0.0186; for example, a 30-inch
            // shell adds 29.5 × 0.0186 = 0.5487.
            var straightLength = GetHtriDoubleNullable(1334, uom: "ft", decimals: 4);
            if (stData.shellTubeViewModel.TemaRear == "U")
            {
                var bundleToShellClearance = (GetHtriDoubleNullable(1632, uom: "inch", decimals: 4) - 0.5) * 0.0186;
                straightLength = straightLength + bundleToShellClearance;
            }

            // Area is pi times outside diameter, tube count and the length in feet, divided by 12
            // for US projects or by 3280.839895013123 otherwise, then rounded to one decimal. For
            // example, 0.75, 100 tubes and 20 ft give 392.7 in a US project.
            ExchViewModel.BareAreaPerExchanger = Round(Math.PI * ExchViewModel.Tubes.OutsideDiameter * ExchViewModel.Tubes.CountPerBundle * straightLength / (ProjectUnitSet == UomRepository.US ? 12 : 3280.839895013123), 1);
            stData.shellTubeViewModel.XsProperties.BareAreaPerExchanger = ExchViewModel.BareAreaPerExchanger;

            // Baffle type is read as a short code from unit 0 only, with no fallback to the
            // per-service unit.
            var baffleType = _hxUnitSummary.GetShortEx(1, 1150);

            stData.shellTubeViewModel.SupportPlatesPerBaffleSpace = GetHtriIntNullable(1305);
            stData.shellTubeViewModel.XsProperties.SupportPlatesPerBaffleSpace = stData.shellTubeViewModel.SupportPlatesPerBaffleSpace;
            var baffleCount = GetHtriIntNullable(1312);
            var baffleCent = GetHtriDouble(1353);

            // H shells double every segmental, NTIW and helical baffle count below.
            var shellTypeMulti = 1;
            if (stData.shellTubeViewModel.TemaShell == "H")
            {
                shellTypeMulti = 2;
            }
            if (baffleType == 1)
            {
                // With support plates between baffles, the type is NTIW and the quantity is count
                // × (1 + plates) − 1. For example, 5 baffles and 1 plate give 9, or 18 in an H
                // shell. Without plates the type is single segmental, with count − 1 baffles.
                if (stData.shellTubeViewModel.SupportPlatesPerBaffleSpace > 0)
                {
                    stData.shellTubeViewModel.BaffleType = "NTIW";
                    stData.shellTubeViewModel.BaffleQty = baffleCount * (1 + stData.shellTubeViewModel.SupportPlatesPerBaffleSpace) - 1;
                    stData.shellTubeViewModel.BaffleQty *= shellTypeMulti;
                }
                else
                {
                    stData.shellTubeViewModel.BaffleType = "Single segmental";
                    stData.shellTubeViewModel.BaffleQty = (baffleCount - 1) * shellTypeMulti;
                }
                stData.shellTubeViewModel.XsProperties.BaffleType = stData.shellTubeViewModel.BaffleType;
            }
            else if (baffleType == 2)
            {
                stData.shellTubeViewModel.BaffleType = "Double segmental";
                stData.shellTubeViewModel.XsProperties.BaffleType = stData.shellTubeViewModel.BaffleType;
                stData.shellTubeViewModel.BaffleQty = (baffleCount - 1) * shellTypeMulti;
            }
            else if ((baffleType == 8) || (baffleType == 9) || (baffleType == 16) || (baffleType == 17))
            {
                stData.shellTubeViewModel.BaffleType = "Helical";
                stData.shellTubeViewModel.XsProperties.BaffleType = stData.shellTubeViewModel.BaffleType;
                // The helical count is four per unit of key 1353 when that value is positive, and
                // four per baffle otherwise. For example, 2.5 gives 10, doubled for H shells.
                // Convert.ToInt32 rounds to the nearest integer, with halves going to even.
                stData.shellTubeViewModel.BaffleQty = (baffleCent > 0) ? Convert.ToInt32(baffleCent * 4 * shellTypeMulti) : Convert.ToInt32(((baffleCount) * 4) * shellTypeMulti);
            }
            else if (baffleType == 0)
            {
                // With no baffles, the quantity follows the shell letter: K and X take the
                // support-plate count, H gets 3, G 2, J12 and J21 1, and E and F 0. Other letters
                // leave the type and quantity as before.
                if (stData.shellTubeViewModel.TemaShell == "K" || stData.shellTubeViewModel.TemaShell == "X")
                {
                    stData.shellTubeViewModel.BaffleType = "Full supports";
                    stData.shellTubeViewModel.BaffleQty = stData.shellTubeViewModel.SupportPlatesPerBaffleSpace;
                }
                if (stData.shellTubeViewModel.TemaShell == "H")
                {
                    stData.shellTubeViewModel.BaffleType = "None";
                    stData.shellTubeViewModel.BaffleQty = 3;
                }
                if (stData.shellTubeViewModel.TemaShell == "G")
                {
                    stData.shellTubeViewModel.BaffleType = "None";
                    stData.shellTubeViewModel.BaffleQty = 2;
                }
                if (stData.shellTubeViewModel.TemaShell == "E")
                {
                    stData.shellTubeViewModel.BaffleType = "None";
                    stData.shellTubeViewModel.BaffleQty = 0;
                }
                if (stData.shellTubeViewModel.TemaShell == "F")
                {
                    stData.shellTubeViewModel.BaffleType = "None";
                    stData.shellTubeViewModel.BaffleQty = 0;
                }
                if (stData.shellTubeViewModel.TemaShell == "J12" || stData.shellTubeViewModel.TemaShell == "J21")
                {
                    stData.shellTubeViewModel.BaffleType = "None";
                    stData.shellTubeViewModel.BaffleQty = 1;
                }
                stData.shellTubeViewModel.XsProperties.BaffleType = stData.shellTubeViewModel.BaffleType;
            }
            else
            {
                // Unsupported codes fall back to single segmental with count − 1 baffles (doubled
                // for H), show a warning and add a message. Codes 4 and 10 to 15 get a name in the
                // text; other codes get an empty one. The imported baffle type is cleared.
                stData.shellTubeViewModel.BaffleType = "Single segmental";
                stData.shellTubeViewModel.BaffleQty = (baffleCount - 1) * shellTypeMulti;

                var type = "";
                if (baffleType == 10 || baffleType == 11 || baffleType == 12)
                {
                    type = "EM Baffle";
                }
                if (baffleType == 13)
                {
                    type = "Square One";
                }
                if (baffleType == 14)
                {
                    type = "Disc and doughnut";
                }
                if (baffleType == 15)
                {
                    type = "Lok";
                }
                if (baffleType == 4)
                {
                    type = "Rods";
                }

                var warning = "Xchanger Suite is specified with baffle type " + type + ", which is not supported.  Baffle type of Single Segmental is used for the estimate.";

                MessageBoxService.ShowWarning(warning);

                var message = new MessageViewModel
                {
                    Message = "Xchanger Suite is specified with " + type + ", ",
                    MessageType = MessageTypes.XchangerSuiteFile
                };
                ExchViewModel.MessageList.Add(message);

                stData.shellTubeViewModel.XsProperties.BaffleType = null;
            }
            stData.shellTubeViewModel.XsProperties.BaffleQty = stData.shellTubeViewModel.BaffleQty;

            // The cut percentage is read only for the single segmental and NoTell types; every
            // other type clears it.
            if (stData.shellTubeViewModel.BaffleType == BaffleType.SingleSegmental.Description() || stData.shellTubeViewModel.BaffleType == BaffleType.NoTell.Description())
            {
                stData.shellTubeViewModel.BaffleCutPercentage = GetHtriDoubleNullable(1159, "0,0");
            }
            else
            {
                stData.shellTubeViewModel.BaffleCutPercentage = null;
            }
            stData.shellTubeViewModel.XsProperties.BaffleCutPercentage = stData.shellTubeViewModel.BaffleCutPercentage;

            if (stData.shellTubeViewModel.BaffleType == BaffleType.DoubleSegmental.Description())
            {
                stData.shellTubeViewModel.DoubleSegmentalBaffleOverlapTubeRows = GetHtriDoubleNullable(1330);
            }
            else
            {
                stData.shellTubeViewModel.DoubleSegmentalBaffleOverlapTubeRows = null;
            }
            stData.shellTubeViewModel.XsProperties.DoubleSegmentalBaffleOverlapTubeRows = stData.shellTubeViewModel.DoubleSegmentalBaffleOverlapTubeRows;

            stData.shellTubeViewModel.HeightUnderInletNozzle = GetHtriDoubleNullable(1535, "0,3");
            stData.shellTubeViewModel.XsProperties.HeightUnderInletNozzle = stData.shellTubeViewModel.HeightUnderInletNozzle;
            stData.shellTubeViewModel.HeightUnderOutletNozzle = GetHtriDoubleNullable(1535, "0,4");
            stData.shellTubeViewModel.XsProperties.HeightUnderOutletNozzle = stData.shellTubeViewModel.HeightUnderOutletNozzle;
            stData.shellTubeViewModel.CrosspassesPerShellpassInput = GetHtriIntNullable(1312);
            stData.shellTubeViewModel.XsProperties.CrosspassesPerShellpassInput = stData.shellTubeViewModel.CrosspassesPerShellpassInput;

            // Impingement location 1 with plate type 0, 1 or 2 gives plate, plate with protection
            // tubes, or rods; the rods case also reads rod count and diameter. Anything else gives
            // none.
            var impPlateType = GetHtriInt(2027, "0,3");
            var impPlateLocation = GetHtriInt(1368);
            if (impPlateType == 0 && impPlateLocation == 1)
            {
                stData.shellTubeViewModel.ImpingementType = ImpingementType.Plate;
            }
            else if (impPlateType == 1 && impPlateLocation == 1)
            {
                stData.shellTubeViewModel.ImpingementType = ImpingementType.PlateAndProtectionTubes;
            }
            else if (impPlateType == 2 && impPlateLocation == 1)
            {
                stData.shellTubeViewModel.ImpingementType = ImpingementType.Rods;
                stData.shellTubeViewModel.ImpingementRodViewModel.QuantityInput = GetHtriIntNullable(2025, "0,3");
                stData.shellTubeViewModel.ImpingementRodViewModel.XsProperties.QuantityInput = stData.shellTubeViewModel.ImpingementRodViewModel.QuantityInput;
                stData.shellTubeViewModel.ImpingementRodViewModel.DiameterInput = GetHtriDoubleNullable(2034, "0,3");
                stData.shellTubeViewModel.ImpingementRodViewModel.XsProperties.DiameterInput = stData.shellTubeViewModel.ImpingementRodViewModel.DiameterInput;
            }
            else
            {
                stData.shellTubeViewModel.ImpingementType = ImpingementType.None;
            }
            stData.shellTubeViewModel.XsProperties.ImpingementType = stData.shellTubeViewModel.ImpingementType;

            // These flags compare against fixed codes: 2 means yes for the floating-head and
            // U-bend full supports, and 1 means yes for the inlet and outlet vibration supports.
            // Any other value means no.
            stData.shellTubeViewModel.IncludeFloatingHeadSupport = GetHtriInt(1313) == 2 ? ProgramYesNo.Yes.Description() : ProgramYesNo.No.Description();
            stData.shellTubeViewModel.XsProperties.IncludeFloatingHeadSupport = stData.shellTubeViewModel.IncludeFloatingHeadSupport;

            stData.shellTubeViewModel.IncludeFullSupportAtUBend = GetHtriInt(3550) == 2 ? ProgramYesNo.Yes.Description() : ProgramYesNo.No.Description();
            stData.shellTubeViewModel.XsProperties.IncludeFullSupportAtUBend = stData.shellTubeViewModel.IncludeFullSupportAtUBend;
            stData.shellTubeViewModel.IncludeInletVibrationSpport = GetHtriInt(2872) == 1 ? ProgramYesNo.Yes.Description() : ProgramYesNo.No.Description();
            stData.shellTubeViewModel.XsProperties.IncludeInletVibrationSpport = stData.shellTubeViewModel.IncludeInletVibrationSpport;
            stData.shellTubeViewModel.IncludeOutletVibrationSpport = GetHtriInt(2873) == 1 ? ProgramYesNo.Yes.Description() : ProgramYesNo.No.Description();
            stData.shellTubeViewModel.XsProperties.IncludeOutletVibrationSpport = stData.shellTubeViewModel.IncludeOutletVibrationSpport;

            var tubesheetConfig = GetHtriIntNullable(3278);

            // The tubesheet type is forced to agree with the file. A configuration code of 2 or
            // more turns Fixed into Floating, and a code below 2 turns any other type into Fixed.
            if (GetHtriInt(3278) >= 2
                && stData.shellTubeViewModel.TubesheetTypeInput == TubesheetType.Fixed.Description())
            {
                // User error.  TubeSheetType must be set to Floating or TubesheetStationaryFloating for this
                stData.shellTubeViewModel.TubesheetTypeInput = TubesheetType.Floating.Description();
            }

            if (GetHtriInt(3278) < 2
                && stData.shellTubeViewModel.TubesheetTypeInput != TubesheetType.Fixed.Description())
            {
                // User error.  TubeSheetType must be set to Fixed for this
                stData.shellTubeViewModel.TubesheetTypeInput = TubesheetType.Fixed.Description();
            }

            stData.shellTubeViewModel.XsProperties.TubesheetTypeInput = stData.shellTubeViewModel.TubesheetTypeInput;
            // Both support distances read key 1341. When it gives null, the floating-head distance
            // defaults to 4 for US projects or 101.6 otherwise, and the full-support distance to 1
            // or 25.4.
            stData.shellTubeViewModel.FloatingHeadSupportDistanceInput = GetHtriDoubleNullable(1341) ?? (ProjectUnitSet == UomRepository.US ? 4 : 101.6);
            stData.shellTubeViewModel.XsProperties.FloatingHeadSupportDistanceInput = stData.shellTubeViewModel.FloatingHeadSupportDistanceInput;
            stData.shellTubeViewModel.FullSupportDistanceInput = GetHtriDoubleNullable(1341) ?? (ProjectUnitSet == UomRepository.US ? 1 : 25.4);
            stData.shellTubeViewModel.XsProperties.FullSupportDistanceInput = stData.shellTubeViewModel.FullSupportDistanceInput;
            stData.shellTubeViewModel.InletVibrationSupportDistanceInput = GetHtriDoubleNullable(2874);
            stData.shellTubeViewModel.XsProperties.InletVibrationSupportDistanceInput = stData.shellTubeViewModel.InletVibrationSupportDistanceInput;
            stData.shellTubeViewModel.OutletVibrationSupportDistanceInput = GetHtriDoubleNullable(2875);
            stData.shellTubeViewModel.XsProperties.OutletVibrationSupportDistanceInput = stData.shellTubeViewModel.OutletVibrationSupportDistanceInput;
            stData.shellTubeViewModel.UBendSupportCount = GetHtriIntNullable(1318) ?? 0;
            stData.shellTubeViewModel.XsProperties.UBendSupportCount = stData.shellTubeViewModel.UBendSupportCount;

            stData.shellTubeViewModel.ShellTubeServiceType = (ShellTubeServiceType)GetHtriInt(4132);
            stData.shellTubeViewModel.XsProperties.ShellTubeServiceType = stData.shellTubeViewModel.ShellTubeServiceType;
            stData.shellTubeViewModel.XsProperties.IncludeFloatingHeadSupport = stData.shellTubeViewModel.IncludeFloatingHeadSupport;
            // Central spacing is cleared when there are no baffles. The long-baffle length is kept
            // only in that case, read in inches or millimetres.
            stData.shellTubeViewModel.BaffleCentralSpacingInput = stData.shellTubeViewModel.BaffleType == "None" ? null : GetHtriDoubleNullable(1327);
            stData.shellTubeViewModel.XsProperties.BaffleCentralSpacingInput = stData.shellTubeViewModel.BaffleCentralSpacingInput;

            var distance = GetHtriDoubleNullable(2052, uom: ProjectUnitSet == UomRepository.US ? "inch" : "mm");
            if (stData.shellTubeViewModel.BaffleType == "None" && distance != null)
            {
                stData.shellTubeViewModel.LongBaffleViewModel.LengthInput = distance;
            }
            else
            {
                stData.shellTubeViewModel.LongBaffleViewModel.LengthInput = null;
            }
            stData.shellTubeViewModel.LongBaffleViewModel.XsProperties.LengthInput = stData.shellTubeViewModel.LongBaffleViewModel.LengthInput;

            // A positive deresonating baffle count reads the thickness, and a width equal to the
            // shell diameter times the key-2762 value; for example, 30 × 0.5 gives 15. Otherwise
            // both are cleared. A null count stores 0.
            var slBaffleQty = GetHtriIntNullable(2760);
            stData.shellTubeViewModel.DeresonatingBaffleViewModel.QuantityPerExch = slBaffleQty ?? 0;
            if (slBaffleQty > 0)
            {
                stData.shellTubeViewModel.DeresonatingBaffleViewModel.ThicknessInput = GetHtriDoubleNullable(2761);
                stData.shellTubeViewModel.DeresonatingBaffleViewModel.WidthInput = stData.shellTubeViewModel.ShellDiam * GetHtriDoubleNullable(2762);
            }
            else
            {
                stData.shellTubeViewModel.DeresonatingBaffleViewModel.ThicknessInput = null;
                stData.shellTubeViewModel.DeresonatingBaffleViewModel.WidthInput = null;
            }
            stData.shellTubeViewModel.DeresonatingBaffleViewModel.XsProperties.QuantityPerExch = stData.shellTubeViewModel.DeresonatingBaffleViewModel.QuantityPerExch;
            stData.shellTubeViewModel.DeresonatingBaffleViewModel.XsProperties.ThicknessInput = stData.shellTubeViewModel.DeresonatingBaffleViewModel.ThicknessInput;
            stData.shellTubeViewModel.DeresonatingBaffleViewModel.XsProperties.WidthInput = stData.shellTubeViewModel.DeresonatingBaffleViewModel.WidthInput;
            stData.shellTubeViewModel.BundleToShellClearance = GetHtriDoubleNullable(1322);
            stData.shellTubeViewModel.XsProperties.BundleToShellClearance = stData.shellTubeViewModel.BundleToShellClearance;

            // The hot side comes from key 1404, read with first argument 0: 0 means shellside and
            // anything else tubeside. Config 3 is counterflow with a hot shellside and parallel
            // flow with a hot tubeside; config 4 is the reverse. Config 1 is crossflow, and other
            // values leave the setting unchanged.
            var unit = _hxUnitSummary.GetShortEx(0, 1404);
            var hotSide = unit == 0 ? "Shellside" : "Tubeside";
            var overAllFlowConfig = _hxUnitSummary.GetShortEx(0, 3756);
            if (hotSide == "Shellside" && overAllFlowConfig == 3)
            {
                stData.shellTubeViewModel.UnitFlowConfiguration = UnitFlowConfiguration.Counterflow.Description();
            }
            if (hotSide == "Shellside" && overAllFlowConfig == 4)
            {
                stData.shellTubeViewModel.UnitFlowConfiguration = UnitFlowConfiguration.Parallelflow.Description();
            }
            if (hotSide == "Tubeside" && overAllFlowConfig == 3)
            {
                stData.shellTubeViewModel.UnitFlowConfiguration = UnitFlowConfiguration.Parallelflow.Description();
            }
            if (hotSide == "Tubeside" && overAllFlowConfig == 4)
            {
                stData.shellTubeViewModel.UnitFlowConfiguration = UnitFlowConfiguration.Counterflow.Description();
            }
            if (overAllFlowConfig == 1)
            {
                stData.shellTubeViewModel.UnitFlowConfiguration = UnitFlowConfiguration.Crossflow.Description();
            }
            stData.shellTubeViewModel.XsProperties.UnitFlowConfiguration = stData.shellTubeViewModel.UnitFlowConfiguration;

            // The seal strip count is double the key-1303 value, so 3 gives 6; a null value gives
            // 0.
            stData.shellTubeViewModel.SealStripViewModel.QuantityPerExch = (GetHtriIntNullable(1303) ?? 0) * 2;
            stData.shellTubeViewModel.SealStripViewModel.XsProperties.QuantityPerExch = stData.shellTubeViewModel.SealStripViewModel.QuantityPerExch;
            stData.shellTubeViewModel.SealRodViewModel.QuantityPerExch = GetHtriIntNullable(3287) ?? 0;
            stData.shellTubeViewModel.SealRodViewModel.XsProperties.QuantityPerExch = stData.shellTubeViewModel.SealRodViewModel.QuantityPerExch;

            var diameter = GetHtriDoubleNullable(3299);
            stData.shellTubeViewModel.SealRodViewModel.DiameterInput = (diameter == 0) ? null : diameter;
            stData.shellTubeViewModel.SealRodViewModel.XsProperties.DiameterInput = stData.shellTubeViewModel.SealRodViewModel.DiameterInput;

            stData.shellTubeViewModel.KettleDiam = GetHtriDoubleNullable(1636);
            stData.shellTubeViewModel.XsProperties.KettleDiam = stData.shellTubeViewModel.KettleDiam;

            var desPressUom = ProjectUnitSet == UomRepository.US ? "psig" : "barg";
            stData.shellTubeViewModel.ShellDesignPressure = GetHtriDoubleNullable(2714, uom: desPressUom, decimals: 2);
            stData.shellTubeViewModel.XsProperties.ShellDesignPressure = stData.shellTubeViewModel.ShellDesignPressure;
            var wierValue = GetHtriInt(1342);
            //0: If to the run off edge of the tube bundle.
            //1:If to the outside edge of the last row.
            //2: for No, The HTRI Designer has chosen to not use an
            //overflow weir.
            stData.shellTubeViewModel.IncludeKettleWier = GetHtriInt(1342) == 2 ? "No" : "Yes";

            stData.shellTubeViewModel.XsProperties.IncludeKettleWier = stData.shellTubeViewModel.IncludeKettleWier;
            stData.shellTubeViewModel.ShellDesignTemp = GetHtriDoubleNullable(2715, decimals: 1);
            stData.shellTubeViewModel.XsProperties.ShellDesignTemp = stData.shellTubeViewModel.ShellDesignTemp;
            stData.shellTubeViewModel.ShellInletOperatingTemp = GetHtriDoubleNullable(2401, "1", decimals: 1);
            stData.shellTubeViewModel.XsProperties.ShellInletOperatingTemp = stData.shellTubeViewModel.ShellInletOperatingTemp;
            stData.shellTubeViewModel.ShellOutletOperatingTemp = GetHtriDoubleNullable(2402, "1", decimals: 1);
            stData.shellTubeViewModel.XsProperties.ShellOutletOperatingTemp = stData.shellTubeViewModel.ShellOutletOperatingTemp;
            stData.shellTubeViewModel.ChanInletOperatingTemp = GetHtriDoubleNullable(2401, "0", decimals: 1);
            stData.shellTubeViewModel.XsProperties.ChanInletOperatingTemp = stData.shellTubeViewModel.ChanInletOperatingTemp;
            stData.shellTubeViewModel.ChanOutletOperatingTemp = GetHtriDoubleNullable(2402, "0", decimals: 1);
            stData.shellTubeViewModel.XsProperties.ChanOutletOperatingTemp = stData.shellTubeViewModel.ChanOutletOperatingTemp;
            stData.shellTubeViewModel.ChanDesignPressure = GetHtriDoubleNullable(3332, uom: desPressUom, decimals: 1);
            stData.shellTubeViewModel.XsProperties.ChanDesignPressure = stData.shellTubeViewModel.ChanDesignPressure;
            stData.shellTubeViewModel.ChanDesignTemp = GetHtriDoubleNullable(3333, decimals: 1);
            stData.shellTubeViewModel.XsProperties.ChanDesignTemp = stData.shellTubeViewModel.ChanDesignTemp;
            // A vacuum flag of 1 sets the design vacuum to 15 for US projects or 1.034214
            // otherwise. Any other flag sets 0.
            var vacUom = ProjectUnitSet == UomRepository.US ? 15 : 1.034214;
            stData.shellTubeViewModel.ShellVacuumPressure = GetHtriInt(2758) == 1 ? vacUom : 0.0;
            stData.shellTubeViewModel.XsProperties.ShellVacuumPressure = stData.shellTubeViewModel.ShellVacuumPressure;
            stData.shellTubeViewModel.ChannelVacuumPressure = GetHtriInt(3372) == 1 ? vacUom : 0.0;
            stData.shellTubeViewModel.XsProperties.ChannelVacuumPressure = stData.shellTubeViewModel.ChannelVacuumPressure;

            // Shell and channel nozzles are rebuilt from the file. All nozzles except baffle-cut
            // and other-service ones are removed and kept, so NewNozzle can reuse them by id.
            // Existing belts are saved so their types can be restored by id at the end.
            var channelNozzleList = ExchViewModel.Nozzles.Where(x => x.Service != ShellTubeNozzleService.BaffleCut.Description() && x.Service != ShellTubeNozzleService.Other.Description()).ToList();
            ExchViewModel.Nozzles.RemoveAll(x => x.Service != ShellTubeNozzleService.BaffleCut.Description() && x.Service != ShellTubeNozzleService.Other.Description());

            var oldBelts = stData.shellTubeViewModel.DistributionBelts.ToList();
            stData.shellTubeViewModel.DistributionBelts.Clear();
            var qty = 0;

            // Most shells get one nozzle entry per inlet, each with quantity 1. J21 and H shells
            // get a single entry with quantity 2, and X shells a single entry whose quantity is
            // the full inlet count. Marks are numbered from the running total qty.
            var shellInletQuantity = GetHtriInt(1534, "0,ShellInlet");
            var shellInletQuantityMulti = 1;
            var shellInletQuantityLoop = shellInletQuantity;
            if (stData.shellTubeViewModel.TemaShell == "J21" || stData.shellTubeViewModel.TemaShell == "H")
            {
                shellInletQuantityMulti = 2;
                shellInletQuantityLoop = 1;
            }
            if (stData.shellTubeViewModel.TemaShell == "X")
            {
                shellInletQuantityLoop = 1;
                shellInletQuantityMulti = shellInletQuantity;
            }

            for (int i = 0; i < shellInletQuantityLoop; i++)
            {
                ExchViewModel.Nozzles.Add(NewNozzle(ShellTubeNozzleService.ShellInlet.Description(), "0,ShellInlet", "shell_inlet_" + (i + 1), $"S{qty + 1}", shellInletQuantityMulti, NozzleOrientation.Radial, channelNozzleList));
                qty += shellInletQuantity;

                // When key 1368 equals 2, each inlet entry also gets a distribution belt with the
                // same id, plus its length and radial clearance.
                if (GetHtriInt(1368) == 2)
                {
                    var newBelt = stData.shellTubeViewModel.AddNewDistributionBelt();
                    newBelt.Id = "shell_inlet_" + (i + 1);
                    newBelt.Length = GetHtriDoubleNullable(1226, "0,ShellInlet");
                    newBelt.RadialClearance = GetHtriDoubleNullable(1230, "0,ShellInlet");
                    newBelt.Function = DistributionBeltFunction.Inlet.Description();
                }
            }

            // Outlets follow the same scheme: J12 and H shells get one entry of 2, X and K shells
            // one entry of the full count, and other shells one entry per outlet.
            var shellOutletQuantity = GetHtriInt(1534, "0,ShellOutlet");
            var shellOutletQuantityMulti = 1;
            var shellOutletQuantityLoop = shellOutletQuantity;
            if (stData.shellTubeViewModel.TemaShell == "J12" ||  stData.shellTubeViewModel.TemaShell == "H")
            {
                shellOutletQuantityMulti = 2;
                shellOutletQuantityLoop = 1;
            }
            if (stData.shellTubeViewModel.TemaShell == "X" || stData.shellTubeViewModel.TemaShell == "K")
            {
                shellOutletQuantityLoop = 1;
                shellOutletQuantityMulti = shellOutletQuantity;
            }
            for (int i = 0; i < shellOutletQuantityLoop; i++)
            {
                ExchViewModel.Nozzles.Add(NewNozzle(ShellTubeNozzleService.ShellOutlet.Description(), "0,ShellOutlet", "shell_outlet_" + (i + 1), $"S{qty + 1}", shellOutletQuantityMulti, NozzleOrientation.Radial, channelNozzleList));
                qty += shellOutletQuantityMulti;

                // A positive key-1539 value at the liquid-outlet navigation adds a shell liquid
                // outlet after the outlet entry. Its quantity comes from key 1534.
                if (GetHtriDouble(1539, "0,ShellOutletLiquid") > 0)
                {
                    shellOutletQuantityMulti = GetHtriInt(1534, "0,ShellOutletLiquid");
                    ExchViewModel.Nozzles.Add(NewNozzle(ShellTubeNozzleService.ShellLiquidOutlet.Description(), "0,ShellOutletLiquid", "shell_liquid_outlet" + (i + 1), $"S{qty + 1}", shellOutletQuantityMulti, NozzleOrientation.Radial, channelNozzleList));
                    qty += shellOutletQuantityMulti;
                }

                if (GetHtriInt(1369) == 2)
                {
                    var newBelt = stData.shellTubeViewModel.AddNewDistributionBelt();
                    newBelt.Id = "shell_outlet_" + (i + 1);
                    newBelt.Length = GetHtriDoubleNullable(1226, "0,ShellOutlet");
                    newBelt.RadialClearance = GetHtriDoubleNullable(1230, "0,ShellOutlet");
                    newBelt.Function = DistributionBeltFunction.Outlet.Description();
                }
            }

            if (stData.shellTubeViewModel.TemaShell == "K")
            {
                var message = new MessageViewModel
                {
                    Message = "Steam generators may require heat treatment per ASME Section VIII, Div. 1.  Set the shell side heat treatment to 'Required' to include the cost of post weld heat treatment.",
                    MessageType = MessageTypes.XchangerSuiteFile,
                };
                stData.shellTubeViewModel.MessageList.Add(message);
            }

            // Inlet position codes up to 2 mean the shell head; higher codes mean adjacent to the
            // transverse baffle.
            var tubeInletQuantityPos = GetHtriInt(1533, "0,0");
            stData.shellTubeViewModel.TubesideInletPosition = tubeInletQuantityPos <= 2 ? NozzleAxialLocation.ShellHead.Description() : NozzleAxialLocation.AdjacentToTrasnverseBaffle.Description();
            stData.shellTubeViewModel.XsProperties.TubesideInletPosition = stData.shellTubeViewModel.TubesideInletPosition;

            // Codes 0 to 3 each select a fixed U-bend nozzle location. Any other code gives
            // NozzleUBendLocation.Program.
            var tubeSideInlet = GetHtriInt(1275);
            stData.shellTubeViewModel.UBendNozzleLocation = null;
            if (tubeSideInlet == 0)
            {
                stData.shellTubeViewModel.UBendNozzleLocation = NozzleUBendLocation.ShortertLongPitch.Description();
            }
            else if (tubeSideInlet == 1)
            {
                stData.shellTubeViewModel.UBendNozzleLocation = NozzleUBendLocation.ShortertShortPitch.Description();
            }
            else if (tubeSideInlet == 2)
            {
                stData.shellTubeViewModel.UBendNozzleLocation = NozzleUBendLocation.LongerLongPitch.Description();
            }
            else if (tubeSideInlet == 3)
            {
                stData.shellTubeViewModel.UBendNozzleLocation = NozzleUBendLocation.LongerShortPitch.Description();
            }
            else
            {
                stData.shellTubeViewModel.UBendNozzleLocation = NozzleUBendLocation.Program.Description();
            }

            stData.shellTubeViewModel.XsProperties.UBendNozzleLocation = stData.shellTubeViewModel.UBendNozzleLocation;

            // On G, H, X and F shells with at least two belts, an inlet belt that matches an
            // outlet belt in length and clearance is marked inlet-and-outlet, and the outlet belt
            // is removed. For example, two belts both of length 12 and clearance 1 collapse into
            // one.
            if (stData.shellTubeViewModel.DistributionBelts.Count > 1)
            {
                if (stData.shellTubeViewModel.TemaShell == "G" || stData.shellTubeViewModel.TemaShell == "H" || stData.shellTubeViewModel.TemaShell == "X" || stData.shellTubeViewModel.TemaShell == "F")
                {
                    // Ignore distribution belts that are applicable on both sides of the baffle if they are identical (length and radial clearance
                    var tempBelts = stData.shellTubeViewModel.DistributionBelts.Where(x => x.Function == DistributionBeltFunction.Inlet.Description()).ToList();

                    foreach (var belt in tempBelts)
                    {
                        var match = stData.shellTubeViewModel.DistributionBelts.FirstOrDefault(x => x.Function == DistributionBeltFunction.Outlet.Description() && x.Length == belt.Length && x.RadialClearance == belt.RadialClearance);
                        if (match != null)
                        {
                            belt.Function = DistributionBeltFunction.InletAndOutlet.Description();
                            stData.shellTubeViewModel.DistributionBelts.Remove(match);
                        }
                    }
                }
            }
            // Channel nozzles are added after the shell nozzles and reuse the same saved list.
            AddChannelNozzles(channelNozzleList);

            foreach (var belt in stData.shellTubeViewModel.DistributionBelts)
            {
                belt.XsProperties.RadialClearance = belt.RadialClearance;
                belt.XsProperties.Length = belt.Length;
            }
            // Belt types set earlier carry over to new belts with the same id. Saved belts with no
            // new counterpart are dropped.
            foreach (var belt in oldBelts)
            {
                var belt2 = stData.shellTubeViewModel.DistributionBelts.FirstOrDefault(x => x.Id == belt.Id);
                if (belt2 != null)
                {
                    belt2.Type = belt.Type;
                }
            }

            stData.shellTubeViewModel.XsProperties.EmptyWeightPerExch = GetHtriDoubleNullable(1277);
            // Totals multiply the per-exchanger weight by the parallel and series counts, so 5000
            // × 2 × 3 gives 30000. A null factor gives null.
            stData.shellTubeViewModel.XsProperties.EmptyWeightTotal = stData.shellTubeViewModel.XsProperties.EmptyWeightPerExch * (double?)stData.shellTubeViewModel.InParallelCount * (double?)stData.shellTubeViewModel.InSeriesCount;
            stData.shellTubeViewModel.XsProperties.OperatingWeightPerExch = GetHtriDoubleNullable(1278);
            stData.shellTubeViewModel.XsProperties.OperatingWeightTotal = stData.shellTubeViewModel.XsProperties.OperatingWeightPerExch * (double?)stData.shellTubeViewModel.InParallelCount * (double?)stData.shellTubeViewModel.InSeriesCount;
            stData.shellTubeViewModel.XsProperties.BundleWeightPerExch = GetHtriDoubleNullable(1320);
        }

        /// <summary>
        /// Adds the channel inlet T1, the channel outlet T2 and, when the liquid-outlet value is
        /// positive, a liquid outlet T3 with quantity 1. The inlet is tangential when key 1531 is
        /// 4. The outlet is tangential when key 1549 is 2 and radial otherwise.
        /// </summary>
        private void AddChannelNozzles(List<NozzleViewModel> oldNozzles)
        {
            var tubeInletQuantity = GetHtriInt(1534, "0,TubeInlet");
            var tubeInletQuantityPos = GetHtriInt(1531, "0,0");
            var tubesideInletOrientation = tubeInletQuantityPos == 4 ? NozzleOrientation.Tangential : NozzleOrientation.Radial;
            ExchViewModel.Nozzles.Add(NewNozzle(ShellTubeNozzleService.ChannelInlet.Description(), "0,TubeInlet", "channel_inlet", "T1", tubeInletQuantity, tubesideInletOrientation, oldNozzles));
            tubeInletQuantity = GetHtriInt(1534, "0,TubeOutlet");
            var tubesideOutletOrientation = NozzleOrientation.Radial;
            var tubeOutletQuantityPos = GetHtriInt(1549, "0,1");
            if (tubeOutletQuantityPos == 1)
            {
                tubesideOutletOrientation = NozzleOrientation.Radial;
            }
            if (tubeOutletQuantityPos == 2)
            {
                tubesideOutletOrientation = NozzleOrientation.Tangential;
            }
            ExchViewModel.Nozzles.Add(NewNozzle(ShellTubeNozzleService.ChannelOutlet.Description(), "0,TubeOutlet", "channel_outlet", "T2", tubeInletQuantity, tubesideOutletOrientation, oldNozzles));
            if (GetHtriDouble(1539, "0,TubeOutletLiquid") > 0)
            {
                tubeInletQuantity = 1;
                ExchViewModel.Nozzles.Add(NewNozzle(ShellTubeNozzleService.ChannelLiquidOutlet.Description(), "0,TubeOutletLiquid", "channel_liquid_outlet", "T3", tubeInletQuantity, NozzleOrientation.Radial, oldNozzles));
            }
        }

        /// <summary>
        /// Reads a double from unit 0 and, if it is negative and a per-service unit exists, reads
        /// from that unit instead. Negative results become 0, and the value is rounded; for
        /// example, 12.345678 gives 12.3457.
        /// </summary>
        private double GetHtriDouble(short htriKey, string navArgs = "0", int decimals = 4)
        {
            var value = _hxUnitSummary.GetDoubleEx(1, htriKey, navArgs);
            if (value < 0 && _hxUnitSingle != null)
            {
                value = _hxUnitSingle.GetDoubleEx(1, htriKey, navArgs);
            }
            if (value < 0)
            {
                value = 0;
            }

            return Math.Round(value, decimals);
        }

        /// <summary>
        /// Same lookup with explicit units, but it also falls back when unit 0 gives zero, and it
        /// does not round the result.
        /// </summary>
        private double GetHtriDouble(short htriKey, string navArgs, string uom)
        {
            var value = _hxUnitSummary.GetDoubleEx(1, htriKey, navArgs, uom);

            if (value <= 0 && _hxUnitSingle != null)
            {
                value = _hxUnitSingle.GetDoubleEx(1, htriKey, navArgs, uom);
            }

            if (value < 0)
            {
                value = 0;
            }

            return value;
        }

        /// <summary>
        /// Falls back to the per-service unit only when unit 0 gives a null or empty string.
        /// </summary>
        private string GetHtriString(short htriKey, string navArgs)
        {
            var value = _hxUnitSummary.GetStringEx(1, htriKey, navArgs);
            if (string.IsNullOrEmpty(value) && _hxUnitSingle != null)
            {
                value = _hxUnitSingle.GetStringEx(1, htriKey, navArgs);
            }
            return value;
        }
        /// <summary>
        /// Walks each shell unit's increments from 1 to 999, reading the increment length under key
        /// 3408 and the value under the given key, both in the same units. The first non-positive
        /// length ends that unit. Values above minValue feed a length-weighted sum: lengths 2 and 3
        /// with values 100 and 200 give average 160, minimum 100 and maximum 200. If nothing is
        /// counted, all three stay null.
        /// </summary>
        private void GetIncrementalValues(int key, out double? min, out double? avg, out double? max, double minValue = -1e24, string units = null)
        {
            min = null;
            max = null;
            double? sum = null;
            double? temp = null;
            foreach (var unit in _hxUnits)
                for (int i = 1; i < 1000; i++)
                {
                    double itemLength = unit.GetDoubleEx(1, 3408, $"0,{i}", units);
                    if (itemLength > 0)
                    {
                        double value = unit.GetDoubleEx(1, (short)key, $"0,{i}", units);
                        if (value > minValue)
                        {
                            sum = itemLength + (sum ?? 0);
                            temp = (temp ?? 0) + (value * itemLength);
                            min = min.HasValue ? Math.Min(min.Value, value) : value;
                            max = max.HasValue ? Math.Max(max.Value, value) : value;
                        }
                    }
                    else
                        //prevents attempting 1000 GetDoubleX calls when not needed
                        i = 1000;
                }
            avg = temp / sum;
        }
        /// <summary>
        /// Falls back to the per-service unit when unit 0 gives zero or less. Only values below
        /// -1000 count as absent and give null. Anything else, including small negatives, is
        /// rounded and returned.
        /// </summary>
        private double? GetHtriDoubleNullable(short htriKey, string navArgs = "", string uom = null, int decimals = 4)
        {
            var value = _hxUnitSummary.GetDoubleEx(1, htriKey, navArgs, uom);
            if (value <= 0 && _hxUnitSingle != null)
            {
                value = _hxUnitSingle.GetDoubleEx(1, htriKey, navArgs, uom);
            }

            if (value < -1000)
            {
                return null;
            }

            return Math.Round(value, decimals);
        }

        /// <summary>
        /// Reads from the given unit with no fallback. Values below -1000 give null.
        /// </summary>
        private double? GetHtriDoubleNullable(HeatTransferUnit unit, int htriKey, string navArgs = "", string uom = null, int decimals = 4)
        {
            var value = unit.GetDoubleEx(1, (short)htriKey, navArgs, uom);

            if (value < -1000)
            {
                return null;
            }

            return Math.Round(value, decimals);
        }

        /// <summary>
        /// After the fallback, zero and negatives both give null, so a stored 0 comes back as null.
        /// </summary>
        private int? GetHtriIntNullable(short htriKey, string navArgs = "")
        {
            var value = _hxUnitSummary.GetShortEx(1, htriKey, navArgs);
            if (value <= 0 && _hxUnitSingle != null)
            {
                value = _hxUnitSingle.GetShortEx(1, htriKey, navArgs);
            }

            if (value <= 0)
            {
                return null;
            }

            return value;
        }

        /// <summary>
        /// Negative values become 0, and an InvalidOperationException from the read also gives 0.
        /// An absent value, a negative value and a failed read therefore all return 0.
        /// </summary>
        private int GetHtriInt(short htriKey, string navArgs = "0")
        {
            try
            {
                var value = _hxUnitSummary.GetShortEx(1, htriKey, navArgs);
                if (value <= 0 && _hxUnitSingle != null)
                {
                    value = _hxUnitSingle.GetShortEx(1, htriKey, navArgs);
                }

                if (value < 0)
                {
                    return 0;
                }

                return value;
            }
            catch (InvalidOperationException)
            {
                return 0;
            }
        }

        /// <summary>
        /// Same as GetHtriInt, but passes 0 instead of 1 as the first argument of GetShortEx.
        /// </summary>
        private int GetHtriIntFromInput(short htriKey, string navArgs = "0")
        {
            try
            {
                var value = _hxUnitSummary.GetShortEx(0, htriKey, navArgs);
                if (value <= 0 && _hxUnitSingle != null)
                {
                    value = _hxUnitSingle.GetShortEx(0, htriKey, navArgs);
                }

                if (value < 0)
                {
                    return 0;
                }

                return value;
            }
            catch (InvalidOperationException)
            {
                return 0;
            }
        }

        /// <summary>
        /// For a lining, code 0 returns a material named None. Otherwise it returns the first
        /// material in the active set whose code list contains the code, or null when none does.
        /// </summary>
        private Material GetMaterialFromHtriCode(int matCode, bool isClad)
        {
            if (matCode == 0 & isClad)
            {
                return new Material { Name = "None" };
            }

            var matches = IocContainer.MaterialSetRepository.ActiveMaterialSet.Materials.Where(x => x.XchangerSuiteMaterialCodeList != null && x.XchangerSuiteMaterialCodeList.Contains(matCode)).ToList();
            if (matches.Count > 0)
            {
                return matches[0];
            }

            return null;
        }

        /// <summary>
        /// Names the suite material when its code appears in XchangerSuiteLists, and leaves just a
        /// space otherwise. It then adds a file message naming the part and the active material
        /// set.
        /// </summary>
        private void SetMaterialErrorMsg(int matCode, string matName)
        {
            var message = new MessageViewModel();
            var matSearch = XchangerSuiteLists.Materials.FirstOrDefault(x => x.Code == matCode);
            var whichMaterial = matSearch != null ? " '" + matSearch.Name + "' " : " ";
            message.Message = "The " + matName + " material" + whichMaterial + "specified in Xchanger Suite is not mapped to any material in Material Set '" + IocContainer.MaterialSetRepository.ActiveMaterialSet.Name + "'.";
            message.MessageType = MessageTypes.XchangerSuiteFile;
            ExchViewModel.MessageList.Add(message);
        }

        /// <summary>
        /// Rounds to 3 decimals by default; null stays null.
        /// </summary>
        private double? Round(double? value, int decimals = 3)
        {
            if (value == null)
            {
                return null;
            }

            return Math.Round(value.Value, decimals);
        }

        /// <summary>
        /// Rounds the inside diameter to 3 decimals and matches it against the B36.10 schedule
        /// list, returning the first NPS found. With no match, it returns the diameter itself if it
        /// is even, or else the first even value among its ceiling and its ceiling plus one. For
        /// example, 7.3 gives 8, 6.3 gives 8 and 3.0 gives 4.
        /// </summary>
        private double? GetNomPipeSizeUsingID(double? nozzleId)
        {
            if (nozzleId == null)
            {
                return null;
            }

            nozzleId = Math.Round(nozzleId.Value, 3);

            var nomPipeSizes = RefData.B36_10PipeScheduleList.Where(pipeSize => pipeSize.ID == nozzleId).Select(pipeSize => pipeSize.NPS_Double).ToList();

            if (nomPipeSizes.Count == 0)
            {
                if (nozzleId % 2 == 0)
                {
                    return nozzleId;
                }

                if (Math.Ceiling(nozzleId.Value) % 2 == 0)
                {
                    return Math.Ceiling(nozzleId.Value);
                }

                if (Math.Ceiling(nozzleId.Value + 1) % 2 == 0)
                {
                    return Math.Ceiling(nozzleId.Value + 1);
                }
                return nozzleId;
            }

            return (double)nomPipeSizes[0];
        }

        /// <summary>
        /// Releases every shell unit, the per-service unit and unit 0 through
        /// Marshal.ReleaseComObject, then drops the network reference. A second call does nothing.
        /// The finalizer runs the same cleanup, since the disposing flag is not consulted.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }

            if (_hxUnits != null)
            {
                foreach (var unit in _hxUnits)
                {
                    if (unit != null)
                    {
                        Marshal.ReleaseComObject(unit);
                    }
                }
                _hxUnits.Clear();
            }

            if (_hxUnitSingle != null)
            {
                Marshal.ReleaseComObject(_hxUnitSingle);
                _hxUnitSingle = null;
            }

            if (_hxUnitSummary != null)
            {
                Marshal.ReleaseComObject(_hxUnitSummary);
                _hxUnitSummary = null;
            }

            HeatExchangerNetwork = null;
            _disposed = true;
        }

        ~XchangerSuiteInterop()
        {
            Dispose(false);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Opens the file in the suite's own interface. It validates the file through XsFile,
        /// creates the interface document from its class id, then opens and shows it. A
        /// COMException is posted to the web error service on a background task rather than
        /// rethrown.
        /// </summary>
        internal void LaunchXs(string fileName)
        {
            if (!XsDllValid)
            {
                return;
            }
            XsFile = fileName;
            if (!_xsFileValid)
            {
                return;
            }
            try
            {
                var objectUsingGui = (HTRIGUI.Document)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("5E6CB673-1A27-11D1-8A92-AA0004007B08")));
                objectUsingGui.OpenFile(XsFile);
                objectUsingGui.ShowDocument(true);
            }
            catch (COMException ex)
            {
                Task.Run(() => ValmeDor.WebClient.WebApi.PostError(ex));
            }
        }

        /// <summary>
        /// Validates the file, fetches the units and sets ExchType. An invalid dll or file leaves
        /// ExchType null. An unsupported unit type shows a warning naming the two supported file
        /// kinds.
        /// </summary>
        internal void LoadNetworkAndExchType(string fileName)
        {
            if (!XsDllValid)
            {
                ExchType = null;
                return;
            }
            XsFile = fileName;
            if (!_xsFileValid)
            {
                ExchType = null;
                return;
            }

            GetHeatTransferUnitsFromNetwork();

            LoadExchTypeFromNetwork();
            if (ExchType == null)
            {
                var msg = "Cannot import " + HtriFileNoPath + ".\n\nOnly Xace and Xist files are supported.";
                Logger.Warn(msg);
                MessageBoxService.ShowWarning(msg);
                return;
            }
        }

        /// <summary>
        /// Maps unit 0's type name to a view-model type. A null unit gives null.
        /// </summary>
        public void LoadExchTypeFromNetwork()
        {
            var xsUnitType = _hxUnitSummary?.GetUnitTypeName();

            if (xsUnitType == "Shell and Tube Exchanger")
            {
                ExchType = typeof(ShellTubeViewModel);
            }
            else if (xsUnitType == "Crossflow Exchanger")
            {
                ExchType = typeof(AirCoolerViewModel);
            }
            else
            {
                ExchType = null;
            }
        }

        /// <summary>
        /// Clears earlier import messages first. It then loads the data, rebuilds the messages, and
        /// refreshes the output report and grid columns. During a restart only the clearing runs.
        /// </summary>
        public void UpdateExchViewModel()
        {
            ExchViewModel.DeleteHtriImportMessages();
            if (IocContainer.ProjectController.IsAppRestarting)
            {
                return;
            }

            LoadXsData();
            ExchViewModel.SetupMessages();
            IocContainer.ProjectController.MainWindow.RefreshOutputReport(ExchViewModel.Id);
            IocContainer.ProjectController.MainWindow.BestFitColumns();
        }

        /// <summary>
        /// Runs validation, unit loading and the view-model update for one file, stopping early
        /// when the dll or the file is invalid.
        /// </summary>
        internal void UpdateExchViewModelUsingXsFile(string fileName)
        {
            if (!XsDllValid)
            {
                return;
            }
            XsFile = fileName;
            if (!_xsFileValid)
            {
                return;
            }

            LoadNetworkAndExchType(fileName);
            UpdateExchViewModel();
        }

        /// <summary>
        /// Reads the cost-data stream of unit 0. Any exception there returns null, and so does an
        /// empty stream. Otherwise the JSON is read into a project view model and converted to the
        /// current project units.
        /// </summary>
        internal ProjectViewModel GetEmbeddedProjectViewModelFromXsFile()
        {
            System.Runtime.InteropServices.ComTypes.IStream stream;
            try
            {
                stream = HeatExchangerNetwork.GetHeatTransferUnit(0).GetUnitCostData().GetIStream();
            }
            catch
            {
                return null;
            }

            using (var ms = new StreamWrapper(stream))
            {
                if (ms.Length == 0)
                {
                    return null;
                }

                var projectViewModel = ProjectViewModel.ReadJson(ms);
                projectViewModel.SetUomSystem(new UnitConversionArgs(IocContainer.Project.UomSystem, IocContainer.Project.Currency, true));

                return projectViewModel;
            }
        }

        /// <summary>
        /// Fetches unit 0 and the per-service unit, caches the unit type name and sets
        /// ServiceCount. In headless mode, the project's unit system follows the file's data units:
        /// 0 gives US, 1 SI and 2 MKH; other values change nothing.
        /// </summary>
        public void GetHeatTransferUnitsFromNetwork()
        {
            // Will occur only in headless mode
            if (HeatExchangerNetwork == null)
            {
                // The suite's server (CLSID 4F8B0C24-C560-11D1-B08E-444553540000) is created through
                // the interop's class; without the suite it fails with COMException.
                HeatExchangerNetwork = (HeatExchangerNetwork)(object)new HeatExchangerNetworkClass();
            }

            _hxUnitSummary = HeatExchangerNetwork.GetHeatTransferUnit(0);
            // The service index comes from the view-model options, so ExchViewModel should be set
            // before this call; otherwise index 1 is used.
            _hxUnitSingle = HeatExchangerNetwork.GetHeatTransferUnit((short)_hxServiceIndex);
            XsUnitType = _hxUnitSummary?.GetUnitTypeName();
            if (IsAirCooler)
            {
                ServiceCount = GetHtriInt(5087);
            }
            else
            {
                ServiceCount = 1;
            }

            if (_hxUnitSummary != null)
            {
                HtriObjData data = _hxUnitSummary.GetHtriObjData();
                if (Program.IsHeadlessModeEnabled)
                {
                    var dataUnits = data.GetDataUnits();
                    if (dataUnits == 0)
                    {
                        IocContainer.Project.SetUomSystem(new UnitConversionArgs(UomRepository.US, IocContainer.Project.Currency, true));
                    }
                    if (dataUnits == 1)
                    {
                        IocContainer.Project.SetUomSystem(new UnitConversionArgs(UomRepository.SI, IocContainer.Project.Currency, true));
                    }
                    if (dataUnits == 2)
                    {
                        IocContainer.Project.SetUomSystem(new UnitConversionArgs(UomRepository.MKH, IocContainer.Project.Currency, true));
                    }
                }
            }
        }

        /// <summary>
        /// Returns false when there is no unit 0. Files ending in .dat are run on the server and
        /// count as having output. Other files need a non-empty run date under key 3620; an empty
        /// one marks the file invalid and, outside headless mode, shows a warning.
        /// </summary>
        private bool XsFileHasOutput()
        {
            if (_hxUnitSummary == null)
            {
                return false;
            }

            if (HtriFileNoPath?.EndsWith(".dat", StringComparison.InvariantCultureIgnoreCase) ?? false)
            {
                HeatExchangerNetwork.Run(0, 0);
            }
            else
            {
                var runDate = _hxUnitSummary.GetStringEx(1, 3620);
                if (runDate == "")
                {
                    if (!Program.IsHeadlessModeEnabled)
                    {
                        var msg = "Cannot import " + HtriFileNoPath + ".\n\nThe file has not been run, and does not contain output data.  Please run\nand save the HTRI file.";
                        Logger.Warn(msg);
                        MessageBoxService.ShowWarning(msg);
                    }

                    _xsFileValid = false;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Stores the value and returns true only when it differs under the default comparer. The
        /// XistVersion setter uses the result to decide whether to register.
        /// </summary>
        private bool SetField<T>(ref T field, T value, string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return false;
            }

            field = value;
            return true;
        }

        /// <summary>
        /// Resolves one part's material from its suite code. With suite materials ignored, the
        /// current name is kept and only the imported name reflects the mapping. A mapped code sets
        /// both names. An unmapped positive code adds a message and clears both. Any other case
        /// keeps the current name.
        /// </summary>
        internal MaterialDto GetMaterialDto(int htriKey, string partName, string currentMaterial, bool isClad = false, string navStrings = "0")
        {
            int id = GetHtriInt((short)htriKey, navStrings);
            var mat = GetMaterialFromHtriCode(id, isClad);
            if (ExchViewModel.XsOptions.IgnoreXsMaterials)
            {
                return new MaterialDto(currentMaterial, mat?.Name);
            }

            if (mat != null)
            {
                return new MaterialDto(mat.Name, mat.Name);
            }

            if (mat == null && id > 0)
            {
                SetMaterialErrorMsg(id, partName);
                return new MaterialDto(null, null);
            }

            return new MaterialDto(currentMaterial, null);
        }


        /// <summary>
        /// Creates or updates one operating case per shell, numbered from 1. Tube bulk temperature
        /// comes from GetAvgBulkTemp and shell temperature from key 2856. Default names are
        /// replaced while other names are kept. Cases for shells beyond the current count are
        /// removed, and suite cases are placed before cases without a shell number.
        /// </summary>
        private void CreateFixedTubesheetData(List<FixedTubesheetOperatingConditionViewModel> opCases, int? tubePasses, ref ShellTubeResultsDto stData)
        {
            var serial = 0;
            foreach (var unit in _hxUnits)
            {
                serial++;
                var viewModel = opCases.FirstOrDefault(x => x.XsShellInSeries == serial);

                if (viewModel == null)
                {
                    viewModel = new FixedTubesheetOperatingConditionViewModel() { XsShellInSeries = serial, IsEnabled = true };
                    opCases.Add(viewModel);
                }

                viewModel.Tt_m = GetAvgBulkTemp(unit, tubePasses, ref stData);
                viewModel.Ts_m = GetHtriDoubleNullable(unit, 2856);
                var propName = _hxUnits.Count == 1 ? "Xist Rating" : string.Format("Xist Rating - Shell {0}", serial);
                if (string.IsNullOrEmpty(viewModel.Name) || viewModel.Name == "Xist Rating" || viewModel.Name == "Xist Rating - Shell 1")
                {
                    viewModel.Name = propName;
                }
            }

            // A null shell number compares false here, so cases without one survive this removal.
            opCases.RemoveAll(x => x.XsShellInSeries > serial);
            var xsInSeries = opCases.Where(x => x.XsShellInSeries == null).ToList();
            var otherCases = opCases.Where(x => x.XsShellInSeries != null).ToList();
            opCases.Clear();
            opCases.AddRange(otherCases);
            opCases.AddRange(xsInSeries);
        }

        /// <summary>
        /// Averages key 3229 over one unit's tube passes; for example, passes at 100 and 120 give
        /// 110. Any null pass makes the sum and the result null. A null pass count returns null at
        /// once.
        /// </summary>
        private double? GetAvgBulkTemp(HeatTransferUnit unit, int? tubepasses, ref ShellTubeResultsDto stData)
        {
            if (tubepasses == null)
            {
                return null;
            }

            double? sum = 0;
            for (var i = 0; i < tubepasses.Value; i++)
            {
                sum += GetHtriDoubleNullable(unit, 3229, $"0,0,{i}");
            }
            return sum / tubepasses;
        }

        /// <summary>
        /// Reads rows from index 0 until the tube count comes back negative, up to 10000 rows,
        /// replacing the previous schedule.
        /// </summary>
        private void CreateUBendScheduleData(HeatTransferUnit unit, ref ShellTubeResultsDto dto)
        {
            dto.shellTubeViewModel.TubeLayoutViewModel.XsUBendSchedule.Clear();

            for (int i = 0; i < 10000; i++)
            {


                var newSchedule = new UBendScheduleRow()
                {
                    Label = (i + 1).ToString(),
                    TubeCount = unit.GetShortEx(1, 14104, $"0,0,{i}"),
                    StraightLength = unit.GetDoubleEx(1, 14102, $"0,0,{i}"),
                    TotalUBendLength = unit.GetDoubleEx(1, 14103, $"0,0,{i}"),
                    UBendDiameter = unit.GetDoubleEx(1, 14101, $"0,0,{i}")
                };

                if (newSchedule.TubeCount < 0)
                {
                    break;
                }

                dto.shellTubeViewModel.TubeLayoutViewModel.XsUBendSchedule.Add(newSchedule);
            }
        }

        /// <summary>
        /// Reads lanes from index 2 to 99, stopping at the first negative width. Lanes 0 and 1 are
        /// read by the caller as the parallel and perpendicular widths.
        /// </summary>
        private void CreatePasslaneData(HeatTransferUnit unit, ref ShellTubeResultsDto dto)
        {
            dto.shellTubeViewModel.TubeLayoutViewModel.XsPasslaneViewModels.Clear();
            for (int i = 2; i < 100; i++)
            {
                var passlane = new PasslaneViewModel
                {
                    WidthCalc = unit.GetDoubleEx(1, 2304, $"0,+{i}"),
                    OrientationCalc = (PasslaneOrientation)unit.GetShortEx(1, 2305, $"0,+{i}"),
                    CenterlineOffsetCalc = unit.GetDoubleEx(1, 2302, $"0,+{i}")
                };

                if (passlane.WidthCalc < 0)
                {
                    break;
                }

                dto.shellTubeViewModel.TubeLayoutViewModel.XsPasslaneViewModels.Add(passlane);
            }
        }
    }
}
