/*
 * Collects the files an installer package needs and prepares shared resources for the concrete
 * setup builders that derive from this class. Each AddFile overload resolves a path and appends a
 * SetupFile to the shared files list, unless an entry with the same file name is already there.
 * The module methods call each other and repeat entries, so the list ends up with one entry per
 * name, in first-added order. ReleaseFilesEnum values become file names, which are looked up in
 * DllPath, then in the folder named by their attribute, then in fixed library folders. SetVersion
 * raises and saves a build counter, and the license and theme methods copy embedded resources into
 * BuildPath.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuabeRa.Data.Configuration;
using QuabeRa.Data.Interfaces;
using QuabeRa.Installation.Attributes;
using QuabeRa.Installation.Enums;
using QuabeRa.Installation.Helper;
using QuabeRa.Installation.Interfaces;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;

#endregion

namespace QuabeRa.Installation.Builder;

/// <summary>
/// Base for installer builders. A derived class implements CreateSetup and can override any virtual
/// Add method to change which files a module brings in. The files and directories lists are per
/// instance, but the path fields below are static and so shared by every builder.
/// </summary>
public abstract class SetupBuilderBase:ISetupBuilder
{
    /// <summary>
    /// Entry point that derived builders implement. The base class only gathers files and writes
    /// helper resources; producing the package is left to the override.
    /// </summary>
    public abstract void CreateSetup(string installId, string configId, bool includeInstallFiles = false,
        bool isViewer = false);

    /// <summary>
    /// A const, so its value is compiled into any code that reads it.
    /// </summary>
    public const string DevExpressVersion = "v21.2";

    /// <summary>
    /// Third fallback folder for AddFile(string): it is used only when the given path does not
    /// exist, the name contains neither "DevExpress" nor "Telerik", and the file is actually
    /// present here. Being static and public, changing it affects all builder instances.
    /// </summary>
    public static string SetupFilePath = @"D:\Visual Studio\Projects\Main\SetupFiles";

    /// <summary>
    /// Folder that AddFile(string) switches to for any missing file whose name contains
    /// "DevExpress". It does so without checking that the file exists there.
    /// </summary>
    public static string DevExpressPath =
        @"C:\Program Files (x86)\DevExpress 21.2\Components\Bin\Framework";

    /// <summary>
    /// Folder that AddFile(string) switches to for any missing file whose name contains "Telerik"
    /// but not "DevExpress". As with DevExpressPath, existence is not checked after the switch.
    /// </summary>
    public static string TelerikPath =
        @"C:\Program Files (x86)\Progress\Telerik UI for WPF R2 2021\Binaries\WPF45";

    /// <summary>
    /// Backing list for Files. Entries are unique by SetupFile.Name under case-sensitive
    /// comparison, and order is the order of first addition.
    /// </summary>
    protected List<SetupFile> files = new();
    /// <summary>
    /// Backing list for Directories. In this class it is filled only by AddPlaywright, and only
    /// with non-empty paths.
    /// </summary>
    protected List<string> directories = new();

    /// <summary>
    /// Sets the two default folders. Callers can overwrite both through their setters before adding
    /// files, and AddFile reads DllPath at call time.
    /// </summary>
    public SetupBuilderBase()
    {
        // BuildPath must name an existing folder before GetLicenseFile or GetThemeFile run,
        // because they write into it with File.WriteAllText.
        BuildPath = BuildHelper.GetUniqueBuilderPath;
        // Application.StartupPath is the folder of the running executable. Files that ship beside
        // the builder are therefore found first by AddFile(ReleaseFilesEnum).
        DllPath = Application.StartupPath;
    }

    #region Properties

    /// <summary>
    ///     Folder where all files for installation.
    /// </summary>
    public string BuildPath { get; set; }

    /// <summary>
    ///     Folder that stores all the dependency dlls.
    /// </summary>
    public string DllPath { get; set; }

    /// <summary>
    ///     Name of exe file without .exe
    /// </summary>
    public string ExeName { get; set; }

    public string Title { get; set; }
    /// <summary>
    /// Stays unset until SetVersion runs or a caller assigns it.
    /// </summary>
    public string Version { get; set; }

    /// <summary>
    ///     IdentityId for installation.
    /// </summary>
    public string InstallId { get; set; }

    public string IconPath { get; set; }

    public string HelpUrl { get; set; }

    public bool IncludeInstallFiles { get; set; }

    /// <summary>
    /// Returns the live list rather than a copy, so callers that add to it bypass the
    /// duplicate-name check in AddFile.
    /// </summary>
    public List<SetupFile> Files => files;

    /// <summary>
    /// Also the live list, so additions by callers are kept alongside those made by AddPlaywright.
    /// </summary>
    public List<string> Directories => directories;

    public string CertTimestampUrl { get; set; }
    public string CertPath { get; set; }
    public string CertPassword { get; set; }
    public string SignedEnginePath { get; set; }

    #endregion

    /// <summary>
    /// Each call increments and saves the stored build counter, so calling it twice for one build
    /// skips a number.
    /// </summary>
    public virtual void SetVersion()
    {
        var softwareConfiguration = TypeRepository.GetItem<ISoftwareConfiguration>();
        // The version object is read from and saved back to the same software configuration
        // instance.
        var version = VersionConfiguration.GetVersion(softwareConfiguration);
        // An empty or null counter starts from 0. A non-numeric value makes int.Parse throw before
        // anything is saved.
        var interval = string.IsNullOrEmpty(version.VersionInterval) ? 0 : int.Parse(version.VersionInterval);
        interval++;
        // Example: a stored counter of "41" becomes 42 and is written back as "42".
        version.VersionInterval = interval.ToString();
        // The counter is saved before Version is built, so a failure after this line still leaves
        // the counter raised.
        version.Save(softwareConfiguration);
        // Continuing the example, if version.GetVersion() returns "3.1", Version becomes "3.1.42".
        Version = version.GetVersion() + "." + interval;
    }

    /// <summary>
    /// Copies the embedded license text to license.rtf in BuildPath and returns that full path. An
    /// existing file of that name is overwritten.
    /// </summary>
    public virtual string GetLicenseFile()
    {
        var text = "";
        // The resource is looked up in the assembly that contains WixExeBuilder, not the assembly
        // of the runtime type. Derived builders in other assemblies still read the same resource.
        var resourceStream = ResourceHelper.GetEmbeddedResource(typeof(WixExeBuilder).Assembly, "Fragments.license.rtf");
        // A missing resource stops the build with an exception instead of producing an installer
        // without a license.
        if (resourceStream == null)
        {
            throw new Exception("License file not found.");
        }
        // Assumes BuildPath has no trailing separator; otherwise the path simply contains a
        // doubled backslash.
        var fileName = $@"{BuildPath}\license.rtf";
        using (var reader = new StreamReader(resourceStream))
        {
            text = reader.ReadToEnd();
            reader.Close();
        }
        // The text goes through a string, so the file is written in File.WriteAllText's default
        // UTF-8 encoding, not as a byte-for-byte copy of the resource.
        File.WriteAllText(fileName, text);
        return fileName;
    }

    /// <summary>
    /// Same steps as GetLicenseFile, applied to the theme resource. It writes theme.xml into
    /// BuildPath and returns its full path.
    /// </summary>
    public virtual string GetThemeFile()
    {
        var text = "";
        // Uses the same assembly as the license lookup, so both resources have to be embedded
        // there.
        var resourceStream = ResourceHelper.GetEmbeddedResource(typeof(WixExeBuilder).Assembly, "Fragments.theme.xml");
        if (resourceStream == null)
        {
            throw new Exception("Theme file not found.");
        }
        // Overwrites any theme.xml already in BuildPath.
        var fileName = $@"{BuildPath}\theme.xml";
        using (var reader = new StreamReader(resourceStream))
        {
            text = reader.ReadToEnd();
            reader.Close();
        }
        File.WriteAllText(fileName, text);
        return fileName;
    }

    /// <summary>
    /// Resolves the path for a file that has no install target, then adds it once. If every
    /// fallback fails, the original path is stored unchanged. A missing file is therefore recorded,
    /// not rejected.
    /// </summary>
    public void AddFile(string filePath)
    {
        var fileName = Path.GetFileName(filePath);
        // Fallbacks run only when the given path is missing, so an existing path is always used as
        // is.
        if (!File.Exists(filePath))
        {
            // The name test is case-sensitive and checked before "Telerik". A name containing both
            // words goes to DevExpressPath.
            if (fileName.Contains("DevExpress"))
            {
                filePath = Path.Combine(DevExpressPath, fileName);
            }
            else if (fileName.Contains("Telerik"))
            {
                // Chosen on the name alone, so a missing Telerik file still ends up pointing into
                // TelerikPath.
                filePath = Path.Combine(TelerikPath, fileName);
            }
            else if (File.Exists(Path.Combine(SetupFilePath, fileName)))
            {
                // Unlike the two name-based branches, this one requires the file to exist in
                // SetupFilePath.
                filePath = Path.Combine(SetupFilePath, fileName);
            }
            else if (File.Exists(Path.Combine(DllPath, filePath)))
            {
                // This combines DllPath with the whole filePath, not just the name. A rooted
                // filePath makes Path.Combine return filePath itself, so this branch only helps
                // for relative paths.
                filePath = Path.Combine(DllPath, filePath);
            }
        }

        // Duplicates are matched by file name only, so a later call with a different folder or
        // target for the same name is ignored. The first location added wins.
        if (files.FirstOrDefault(c => c.Name == fileName) == null)
        {
            files.Add(new SetupFile { Name = fileName, Location = filePath, Target = "" });
        }
    }

    /// <summary>
    /// Turns an enum value into a file name and a first-choice path, then hands it to
    /// AddFile(string), which applies the name-based fallbacks if the path is still missing.
    /// </summary>
    public virtual void AddFile(ReleaseFilesEnum file)
    {
        // The enum's description is taken as the bare file name, for example "Foo.dll", and joined
        // to DllPath below.
        var fileName = file.GetDescription();
        var fileString = Path.Combine(DllPath, fileName);
        // Only when the file is not beside the running executable does the enum's
        // SetupFileAttribute folder get a chance.
        if (!File.Exists(fileString))
        {
            // Without the attribute the DllPath candidate is kept. AddFile(string) then tries the
            // DevExpress, Telerik and SetupFilePath fallbacks on it.
            var attr = file.GetAttribute<SetupFileAttribute>();
            if (attr != null)
            {
                // Example: description "Foo.dll" missing from DllPath, with attribute Path "X",
                // gives "X\Foo.dll". AddFile(string) checks that path for existence again.
                fileString = Path.Combine(attr.Path, fileName);
            }
        }

        AddFile(fileString);
    }

    /// <summary>
    /// Adds a file with an explicit target and no existence check or fallback search. It shares the
    /// name-based duplicate check with the other overloads, so a name already added keeps its
    /// original target.
    /// </summary>
    public virtual void AddFile(string filePath, string target)
    {
        var fileName = Path.GetFileName(filePath);
        if (files.FirstOrDefault(c => c.Name == fileName) == null)
        {
            files.Add(new SetupFile { Name = fileName, Location = filePath, Target = target });
        }
    }

    /// <summary>
    /// Base set of shared libraries and application assemblies. It is pulled in indirectly by
    /// AddCapture, and so by every module that calls AddWordModule. Repeated values here add
    /// nothing, because AddFile skips names already present.
    /// </summary>
    public virtual void AddCore()
    {
        AddFile(ReleaseFilesEnum.axinterop);
        AddFile(ReleaseFilesEnum.interopwmplib);
        AddFile(ReleaseFilesEnum.DevExpressMvvm);
        AddFile(ReleaseFilesEnum.DevExpressData);
        AddFile(ReleaseFilesEnum.DevExpressDataVisualization);
        AddFile(ReleaseFilesEnum.DevExpressOfficeCore);
        AddFile(ReleaseFilesEnum.ExpressOffice);
        AddFile(ReleaseFilesEnum.ExpressOfficeWin);
        AddFile(ReleaseFilesEnum.ExpressApp);
        AddFile(ReleaseFilesEnum.ExpressAppWin);
        AddFile(ReleaseFilesEnum.ExpressAppXpo);
        AddFile(ReleaseFilesEnum.DevExpressMvvm);
        AddFile(ReleaseFilesEnum.DevExpressPersistent);
        AddFile(ReleaseFilesEnum.DevExpressPersistentImpl);
        AddFile(ReleaseFilesEnum.DevExpressPrintingCore);
        AddFile(ReleaseFilesEnum.DevExpressSparkline);
        AddFile(ReleaseFilesEnum.DevExpressUtils);
        AddFile(ReleaseFilesEnum.DevExpressXpo);
        AddFile(ReleaseFilesEnum.XtraBars);
        AddFile(ReleaseFilesEnum.XtraDialogs);
        AddFile(ReleaseFilesEnum.XtraEditors);
        AddFile(ReleaseFilesEnum.XtraGrid);
        AddFile(ReleaseFilesEnum.XtraLayout);
        AddFile(ReleaseFilesEnum.XtraPrinting);
        AddFile(ReleaseFilesEnum.XtraTreeList);
        AddFile(ReleaseFilesEnum.XtraVerticalGrid);
        AddFile(ReleaseFilesEnum.XtraWizard);
        AddFile(ReleaseFilesEnum.ModuleBase);
        AddFile(ReleaseFilesEnum.Core);
        AddFile(ReleaseFilesEnum.CodeParser);
        AddFile(ReleaseFilesEnum.Commands);
        AddFile(ReleaseFilesEnum.Data);
        AddFile(ReleaseFilesEnum.DataBuilder);
        AddFile(ReleaseFilesEnum.Utils);
        AddFile(ReleaseFilesEnum.Chilkat);
        AddFile(ReleaseFilesEnum.VistaDB);
        AddFile(ReleaseFilesEnum.Office);
        AddFile(ReleaseFilesEnum.Api);
        AddFile(ReleaseFilesEnum.Images);
        AddFile(ReleaseFilesEnum.Installation);
        AddFile(ReleaseFilesEnum.Newtonsoft);
        AddFile(ReleaseFilesEnum.HtmlAgilityPack);
        AddFile(ReleaseFilesEnum.Fizzler);
        AddFile(ReleaseFilesEnum.FizzlerAgilityPack);
        AddFile(ReleaseFilesEnum.MimeTypesMap);
        AddFile(ReleaseFilesEnum.VC);
    }

    /// <summary>
    /// Minimal API set. Each value is added only if its name is not already in the list, so calling
    /// this after AddCore adds just the names AddCore lacks.
    /// </summary>
    public virtual void AddApi()
    {
        AddFile(ReleaseFilesEnum.Api);
        AddFile(ReleaseFilesEnum.ApiAccess);
        AddFile(ReleaseFilesEnum.Core);
        AddFile(ReleaseFilesEnum.Data);
        AddFile(ReleaseFilesEnum.Utils);
        AddFile(ReleaseFilesEnum.Newtonsoft);
    }

    /// <summary>
    /// Only two extra libraries. It relies on other module methods for everything else.
    /// </summary>
    public virtual void AddOffice()
    {
        AddFile(ReleaseFilesEnum.DevExpressXpfCore);
        AddFile(ReleaseFilesEnum.XtraSchedulerCore);
    }

    /// <summary>
    /// Builds the model package from three module methods and then adds its own list. Through
    /// AddWordModule it also brings in AddCapture and AddCore.
    /// </summary>
    public virtual void AddModel()
    {
        AddApiModule();
        // AddWebApi calls AddApiModule again. The second pass adds nothing new, because all those
        // names were added on the line above.
        AddWebApi();
        // Brings in the Word, Browser, Webview, Capture and Core sets before the remaining lines,
        // so most of the following calls find their names already present.
        AddWordModule();
        AddFile(ReleaseFilesEnum.Commands);
        AddFile(ReleaseFilesEnum.ExpressAppWin);
        AddFile(ReleaseFilesEnum.DevExpressOfficeCore);
        AddFile(ReleaseFilesEnum.DevExpressPdfCore);
        AddFile(ReleaseFilesEnum.DevExpressPrintingCore);
        AddFile(ReleaseFilesEnum.DevExpressRichEditCore);
        AddFile(ReleaseFilesEnum.DevExpressRichEditExport);
        AddFile(ReleaseFilesEnum.DevExpressSparklineCore);
        AddFile(ReleaseFilesEnum.XtraBars);
        AddFile(ReleaseFilesEnum.XtraDialogs);
        AddFile(ReleaseFilesEnum.XtraEditors);
        AddFile(ReleaseFilesEnum.XtraGrid);
        AddFile(ReleaseFilesEnum.XtraLayout);
        AddFile(ReleaseFilesEnum.XtraNavBar);
        AddFile(ReleaseFilesEnum.XtraPrinting);
        AddFile(ReleaseFilesEnum.XtraRichEdit);
        AddFile(ReleaseFilesEnum.TelerikWindowsControls);
        AddFile(ReleaseFilesEnum.TelerikWindowsDiagrams);
        AddFile(ReleaseFilesEnum.TelerikWindowsDiagramsExtensions);
        AddFile(ReleaseFilesEnum.TelerikGridView);
        AddFile(ReleaseFilesEnum.TelerikWindowsInput);
        AddFile(ReleaseFilesEnum.TelerikWindowsNavigation);
        AddFile(ReleaseFilesEnum.TelerikWindowsData);
        AddFile(ReleaseFilesEnum.TelerikWindowsDiagramsCore);
    }

    /// <summary>
    /// Adds the API module set first, then the web API assembly and the desktop libraries it
    /// references.
    /// </summary>
    public virtual void AddWebApi()
    {
        AddApiModule();
        AddFile(ReleaseFilesEnum.WebApi);
        AddFile(ReleaseFilesEnum.DevExpressDataDesktop);
        AddFile(ReleaseFilesEnum.DevExpressPrintingCore);
        AddFile(ReleaseFilesEnum.DevExpressUtils);
        AddFile(ReleaseFilesEnum.XtraBars);
        AddFile(ReleaseFilesEnum.XtraEditors);
        AddFile(ReleaseFilesEnum.XtraGrid);
        AddFile(ReleaseFilesEnum.XtraLayout);
    }

    /// <summary>
    /// Starts with the data set from AddDevData, then adds further libraries. Names already present
    /// are skipped.
    /// </summary>
    public virtual void AddXafCoreModule()
    {
        AddDevData();
        AddFile(ReleaseFilesEnum.DevExpressCodeParser);
        AddFile(ReleaseFilesEnum.DevExpressImages);
        AddFile(ReleaseFilesEnum.DevExpressChartsCore);
        AddFile(ReleaseFilesEnum.DevExpressBonusSkins);
        AddFile(ReleaseFilesEnum.DevExpressDocs);
        AddFile(ReleaseFilesEnum.DevExpressSpellChecker);
        AddFile(ReleaseFilesEnum.DevExpressUtilsUI);
        AddFile(ReleaseFilesEnum.ExpressAppValidation);
        AddFile(ReleaseFilesEnum.ExpressAppValidationWin);
        AddFile(ReleaseFilesEnum.ExpressAppSecurity);
        AddFile(ReleaseFilesEnum.ExpressAppViewVariants);
        AddFile(ReleaseFilesEnum.ExpressAppCloneObject);
    }

    /// <summary>
    /// Largest desktop set. It is self-contained apart from AddWebview. Repeated values inside it
    /// are harmless because AddFile skips existing names.
    /// </summary>
    public virtual void AddWindows()
    {
        AddFile(ReleaseFilesEnum.Security);
        AddFile(ReleaseFilesEnum.Images);
        AddFile(ReleaseFilesEnum.Installation);
        AddFile(ReleaseFilesEnum.Schedule);
        AddFile(ReleaseFilesEnum.DesktopControls);
        AddFile(ReleaseFilesEnum.CodeParser);
        AddFile(ReleaseFilesEnum.Browser);
        // The Webview set is added in the middle of the list, so in Files those entries appear
        // between Browser and the DevExpress entries.
        AddWebview();
        AddFile(ReleaseFilesEnum.DevExpressPivotGridCore);
        AddFile(ReleaseFilesEnum.DevExpressPrintingCore);
        AddFile(ReleaseFilesEnum.DevExpressRichEditCore);
        AddFile(ReleaseFilesEnum.DevExpressRichEditExport);
        AddFile(ReleaseFilesEnum.DevExpressOfficeCore);
        AddFile(ReleaseFilesEnum.DevExpressDiagramCore);
        AddFile(ReleaseFilesEnum.DevExpressPdfCore);
        AddFile(ReleaseFilesEnum.DevExpressPdfDrawing);
        AddFile(ReleaseFilesEnum.DevExpressMvvm);
        AddFile(ReleaseFilesEnum.DevExpressSparkline);
        AddFile(ReleaseFilesEnum.DevExpressSpreadsheetCore);
        AddFile(ReleaseFilesEnum.DevExpressDataAccess);
        AddFile(ReleaseFilesEnum.DevExpressDataAccessUI);
        AddFile(ReleaseFilesEnum.DevExpressDialogsCore);
        AddFile(ReleaseFilesEnum.DevExpressImages);
        AddFile(ReleaseFilesEnum.ExpressAppChart);
        AddFile(ReleaseFilesEnum.ExpressAppChartWin);
        AddFile(ReleaseFilesEnum.ExpressAppCloneObject);
        AddFile(ReleaseFilesEnum.ExpressAppNotifications);
        AddFile(ReleaseFilesEnum.ExpressAppNotificationsWin);
        AddFile(ReleaseFilesEnum.ExpressAppObjects);
        AddFile(ReleaseFilesEnum.ExpressAppPivotChart);
        AddFile(ReleaseFilesEnum.ExpressAppPivotChartWin);
        AddFile(ReleaseFilesEnum.ExpressAppPivotGrid);
        AddFile(ReleaseFilesEnum.ExpressAppPivotGridWin);
        AddFile(ReleaseFilesEnum.ExpressAppScheduler);
        AddFile(ReleaseFilesEnum.ExpressAppSchedulerWin);
        AddFile(ReleaseFilesEnum.ExpressAppSecurity);
        AddFile(ReleaseFilesEnum.ExpressAppTreeList);
        AddFile(ReleaseFilesEnum.ExpressAppTreeListWin);
        AddFile(ReleaseFilesEnum.ExpressApp);
        AddFile(ReleaseFilesEnum.ExpressAppWin);
        AddFile(ReleaseFilesEnum.ExpressFileAttachmentEditor);
        AddFile(ReleaseFilesEnum.ExpressAppViewVariants);
        AddFile(ReleaseFilesEnum.ExpressFileAttachmentEditor);
        AddFile(ReleaseFilesEnum.ExpressHtmlPropertyEditor);
        AddFile(ReleaseFilesEnum.ExpressConditionalAppearance);
        AddFile(ReleaseFilesEnum.ExpressKpi);
        AddFile(ReleaseFilesEnum.XtraBars);
        AddFile(ReleaseFilesEnum.XtraCharts);
        AddFile(ReleaseFilesEnum.XtraChartsUI);
        AddFile(ReleaseFilesEnum.XtraChartsWizard);
        AddFile(ReleaseFilesEnum.XtraChartsExtensions);
        AddFile(ReleaseFilesEnum.XtraEditors);
        AddFile(ReleaseFilesEnum.XtraDialogs);
        AddFile(ReleaseFilesEnum.XtraGrid);
        AddFile(ReleaseFilesEnum.XtraLayout);
        AddFile(ReleaseFilesEnum.XtraNavBar);
        AddFile(ReleaseFilesEnum.XtraPivotGrid);
        AddFile(ReleaseFilesEnum.XtraPrinting);
        AddFile(ReleaseFilesEnum.XtraRichEdit);
        AddFile(ReleaseFilesEnum.XtraScheduler);
        AddFile(ReleaseFilesEnum.XtraSchedulerCore);
        AddFile(ReleaseFilesEnum.XtraSchedulerCoreDesktop);
        AddFile(ReleaseFilesEnum.XtraSchedulerExtensions);
        AddFile(ReleaseFilesEnum.XtraSchedulerReporting);
        AddFile(ReleaseFilesEnum.XtraSpellChecker);
        AddFile(ReleaseFilesEnum.XtraTreeList);
        AddFile(ReleaseFilesEnum.XtraVerticalGrid);
        AddFile(ReleaseFilesEnum.XtraWizard);
        AddFile(ReleaseFilesEnum.XtraSpreadsheet);
        AddFile(ReleaseFilesEnum.XtraDiagram);
    }

    /// <summary>
    /// Small data-library set, shared by AddXafCoreModule. It can also be called on its own.
    /// </summary>
    public virtual void AddDevData()
    {
        AddFile(ReleaseFilesEnum.DevExpressData);
        AddFile(ReleaseFilesEnum.DevExpressDataAccess);
        AddFile(ReleaseFilesEnum.DevExpressDataAccessUI);
        AddFile(ReleaseFilesEnum.DevExpressDataDesktop);
        AddFile(ReleaseFilesEnum.DevExpressDataVisualization);
    }

    /// <summary>
    /// Capture needs the whole core set. AddCore runs first, so core files come before the capture
    /// entries in Files.
    /// </summary>
    public virtual void AddCapture()
    {
        AddCore();
        AddFile(ReleaseFilesEnum.Capture);
        AddFile(ReleaseFilesEnum.DevExpressDataDesktop);
        AddFile(ReleaseFilesEnum.DevExpressPrintingCore);
        AddFile(ReleaseFilesEnum.DevExpressUtils);
        AddFile(ReleaseFilesEnum.DevExpressXpfCore);
        AddFile(ReleaseFilesEnum.XtraEditors);
        AddFile(ReleaseFilesEnum.XtraLayout);
        AddFile(ReleaseFilesEnum.SharpDX);
        AddFile(ReleaseFilesEnum.SharpDXGI);
        AddFile(ReleaseFilesEnum.DevExpressXpfCore);
    }

    /// <summary>
    /// Dashboard set, with no calls to other module methods. It relies entirely on AddFile's
    /// duplicate check for names shared with other modules.
    /// </summary>
    public virtual void AddDashboardModule()
    {
        AddFile(ReleaseFilesEnum.Dashboards);
        AddFile(ReleaseFilesEnum.DevExpressChartsCore);
        AddFile(ReleaseFilesEnum.DevExpressCodeParser);
        AddFile(ReleaseFilesEnum.DevExpressDashboardCore);
        AddFile(ReleaseFilesEnum.DevExpressDashboardWin);
        AddFile(ReleaseFilesEnum.ExpressAppDashboard);
        AddFile(ReleaseFilesEnum.ExpressAppDashboardWin);
        AddFile(ReleaseFilesEnum.DevExpressDataAccess);
        AddFile(ReleaseFilesEnum.DevExpressDataAccessUI);
        AddFile(ReleaseFilesEnum.ExpressAppWin);
        AddFile(ReleaseFilesEnum.DevExpressMapCore);
        AddFile(ReleaseFilesEnum.DevExpressOfficeCore);
        AddFile(ReleaseFilesEnum.DevExpressPdfCore);
        AddFile(ReleaseFilesEnum.DevExpressPersistent);
        AddFile(ReleaseFilesEnum.DevExpressPersistentImpl);
        AddFile(ReleaseFilesEnum.DevExpressPivotGridCore);
        AddFile(ReleaseFilesEnum.DevExpressPrintingCore);
        AddFile(ReleaseFilesEnum.DevExpressRichEditCore);
        AddFile(ReleaseFilesEnum.DevExpressRichEditExport);
        AddFile(ReleaseFilesEnum.DevExpressSparklineCore);
        AddFile(ReleaseFilesEnum.DevExpressSpellChecker);
        AddFile(ReleaseFilesEnum.DevExpressTreeMapCore);
        AddFile(ReleaseFilesEnum.DevExpressUtilsUI);
        AddFile(ReleaseFilesEnum.XtraBars);
        AddFile(ReleaseFilesEnum.XtraCharts);
        AddFile(ReleaseFilesEnum.XtraChartsUI);
        AddFile(ReleaseFilesEnum.XtraChartsWizard);
        AddFile(ReleaseFilesEnum.XtraEditors);
        AddFile(ReleaseFilesEnum.XtraGrid);
        AddFile(ReleaseFilesEnum.XtraGaugesCore);
        AddFile(ReleaseFilesEnum.XtraGaugesPresets);
        AddFile(ReleaseFilesEnum.XtraGauges);
        AddFile(ReleaseFilesEnum.XtraMap);
        AddFile(ReleaseFilesEnum.XtraTreeMapUI);
        AddFile(ReleaseFilesEnum.XtraTreeMap);
        AddFile(ReleaseFilesEnum.XtraNavBar);
        AddFile(ReleaseFilesEnum.XtraLayout);
        AddFile(ReleaseFilesEnum.XtraPivotGrid);
        AddFile(ReleaseFilesEnum.XtraPrinting);
        AddFile(ReleaseFilesEnum.XtraRichEdit);
        AddFile(ReleaseFilesEnum.XtraSpellChecker);
        AddFile(ReleaseFilesEnum.XtraTreeList);
        AddFile(ReleaseFilesEnum.DesktopControls);
    }

    /// <summary>
    /// Spreadsheet set. It pulls in the Webview set but not the Word or Core sets.
    /// </summary>
    public virtual void AddSpreadsheetModule()
    {
        AddFile(ReleaseFilesEnum.Spreadsheet);
        AddFile(ReleaseFilesEnum.Browser);
        // Same Webview set as the other browser-based modules. It is added only once, whichever of
        // those modules runs first.
        AddWebview();
        AddFile(ReleaseFilesEnum.DevExpressSpreadsheetCore);
        AddFile(ReleaseFilesEnum.XtraSpreadsheet);
        AddFile(ReleaseFilesEnum.DevExpressOfficeCore);
        AddFile(ReleaseFilesEnum.DevExpressPdfCore);
        AddFile(ReleaseFilesEnum.DevExpressPrintingCore);
        AddFile(ReleaseFilesEnum.DevExpressRichEditCore);
        AddFile(ReleaseFilesEnum.DevExpressRichEditExport);
        AddFile(ReleaseFilesEnum.DevExpressChartsCore);
        AddFile(ReleaseFilesEnum.XtraBars);
        AddFile(ReleaseFilesEnum.XtraCharts);
        AddFile(ReleaseFilesEnum.XtraChartsWizard);
        AddFile(ReleaseFilesEnum.XtraRichEdit);
        AddFile(ReleaseFilesEnum.XtraLayout);
        AddFile(ReleaseFilesEnum.XtraNavBar);
        AddFile(ReleaseFilesEnum.DevExpressMvvm);
        AddFile(ReleaseFilesEnum.DevExpressData);
        AddFile(ReleaseFilesEnum.DevExpressDataAccess);
        AddFile(ReleaseFilesEnum.DevExpressDataAccessUI);
        AddFile(ReleaseFilesEnum.DevExpressDocs);
        AddFile(ReleaseFilesEnum.DevExpressUtilsUI);
        AddFile(ReleaseFilesEnum.ExpressAppWin);
        AddFile(ReleaseFilesEnum.XtraPrinting);
        AddFile(ReleaseFilesEnum.XtraTreeList);
        AddFile(ReleaseFilesEnum.DevExpressTreeMapCore);
        AddFile(ReleaseFilesEnum.XtraTreeMap);
    }

    /// <summary>
    /// Schedule set. Because it calls AddWordModule, it also brings in the Capture and Core sets.
    /// </summary>
    public virtual void AddScheduleModule()
    {
        AddFile(ReleaseFilesEnum.Schedule);
        AddFile(ReleaseFilesEnum.Browser);
        AddFile(ReleaseFilesEnum.Commands);
        AddWebview();
        // From here on, most DevExpress entries below are already present and are skipped.
        AddWordModule();
        AddFile(ReleaseFilesEnum.DevExpressOfficeCore);
        AddFile(ReleaseFilesEnum.DevExpressPdfCore);
        AddFile(ReleaseFilesEnum.DevExpressPrintingCore);
        AddFile(ReleaseFilesEnum.DevExpressRichEditCore);
        AddFile(ReleaseFilesEnum.DevExpressRichEditExport);
        AddFile(ReleaseFilesEnum.DevExpressSparklineCore);
        AddFile(ReleaseFilesEnum.XtraBars);
        AddFile(ReleaseFilesEnum.XtraEditors);
        AddFile(ReleaseFilesEnum.XtraGrid);
        AddFile(ReleaseFilesEnum.XtraLayout);
        AddFile(ReleaseFilesEnum.XtraPrinting);
        AddFile(ReleaseFilesEnum.XtraScheduler);
        AddFile(ReleaseFilesEnum.XtraSchedulerCore);
        AddFile(ReleaseFilesEnum.XtraSchedulerCoreDesktop);
        AddFile(ReleaseFilesEnum.XtraSchedulerExtensions);
        AddFile(ReleaseFilesEnum.XtraSchedulerReporting);
    }

    /// <summary>
    /// PDF set. It adds the Word assembly by value but does not call AddWordModule, so the Capture
    /// and Core sets are not pulled in here.
    /// </summary>
    public virtual void AddPdfModule()
    {
        AddFile(ReleaseFilesEnum.Browser);
        AddFile(ReleaseFilesEnum.Word);
        AddWebview();
        AddFile(ReleaseFilesEnum.Pdf);
        AddFile(ReleaseFilesEnum.ExpressAppWin);
        AddFile(ReleaseFilesEnum.DevExpressOfficeCore);
        AddFile(ReleaseFilesEnum.DevExpressPdfCore);
        AddFile(ReleaseFilesEnum.DevExpressPdfDrawing);
        AddFile(ReleaseFilesEnum.DevExpressPersistent);
        AddFile(ReleaseFilesEnum.DevExpressPersistentImpl);
        AddFile(ReleaseFilesEnum.DevExpressPrintingCore);
        AddFile(ReleaseFilesEnum.DevExpressRichEditCore);
        AddFile(ReleaseFilesEnum.DevExpressRichEditExport);
        AddFile(ReleaseFilesEnum.XtraBars);
        AddFile(ReleaseFilesEnum.XtraDialogs);
        AddFile(ReleaseFilesEnum.XtraEditors);
        AddFile(ReleaseFilesEnum.XtraGrid);
        AddFile(ReleaseFilesEnum.XtraLayout);
        AddFile(ReleaseFilesEnum.XtraPdfViewer);
        AddFile(ReleaseFilesEnum.XtraPrinting);
        AddFile(ReleaseFilesEnum.XtraRichEdit);
        AddFile(ReleaseFilesEnum.XtraTreeList);
    }

    /// <summary>
    /// Word set. Calling AddCapture makes every caller of this method also install the full AddCore
    /// list.
    /// </summary>
    public virtual void AddWordModule()
    {
        AddFile(ReleaseFilesEnum.Word);
        AddFile(ReleaseFilesEnum.Browser);
        AddWebview();
        // This step brings in AddCore, which is why the Word set is much larger than its own list.
        AddCapture();
        AddFile(ReleaseFilesEnum.DevExpressDocs);
        AddFile(ReleaseFilesEnum.ExpressAppWin);
        AddFile(ReleaseFilesEnum.DevExpressOfficeCore);
        AddFile(ReleaseFilesEnum.DevExpressPdfCore);
        AddFile(ReleaseFilesEnum.DevExpressPersistent);
        AddFile(ReleaseFilesEnum.DevExpressPersistentImpl);
        AddFile(ReleaseFilesEnum.DevExpressPrintingCore);
        AddFile(ReleaseFilesEnum.DevExpressRichEditCore);
        AddFile(ReleaseFilesEnum.DevExpressRichEditExport);
        AddFile(ReleaseFilesEnum.DevExpressSpellChecker);
        AddFile(ReleaseFilesEnum.XtraBars);
        AddFile(ReleaseFilesEnum.XtraDialogs);
        AddFile(ReleaseFilesEnum.XtraEditors);
        AddFile(ReleaseFilesEnum.XtraGrid);
        AddFile(ReleaseFilesEnum.XtraLayout);
        AddFile(ReleaseFilesEnum.XtraPrinting);
        AddFile(ReleaseFilesEnum.XtraRichEdit);
        AddFile(ReleaseFilesEnum.XtraSpellChecker);
    }

    /// <summary>
    /// Snap set. Its own files are added before AddWordModule, so in Files they come ahead of the
    /// Word and Core entries.
    /// </summary>
    public virtual void AddSnapModule()
    {
        AddFile(ReleaseFilesEnum.Snap);
        AddFile(ReleaseFilesEnum.DevExpressChartsCore);
        AddFile(ReleaseFilesEnum.DevExpressSnap);
        AddFile(ReleaseFilesEnum.DevExpressSnapCore);
        AddFile(ReleaseFilesEnum.DevExpressSnapExtensions);
        AddFile(ReleaseFilesEnum.DataAccessUI);
        // Adds the whole Word set, including Capture and Core.
        AddWordModule();
    }

    /// <summary>
    /// Reports set. It calls no other module method, so shared libraries come only from its own
    /// list or earlier calls.
    /// </summary>
    public virtual void AddReportModule()
    {
        AddFile(ReleaseFilesEnum.Reports);
        AddFile(ReleaseFilesEnum.DevExpressChartsCore);
        AddFile(ReleaseFilesEnum.DevExpressCodeParser);
        AddFile(ReleaseFilesEnum.DevExpressDataAccess);
        AddFile(ReleaseFilesEnum.ExpressReports);
        AddFile(ReleaseFilesEnum.ExpressWinReports);
        AddFile(ReleaseFilesEnum.ExpressAppWin);
        AddFile(ReleaseFilesEnum.DevExpressOfficeCore);
        AddFile(ReleaseFilesEnum.DevExpressPdfCore);
        AddFile(ReleaseFilesEnum.DevExpressPivotGridCore);
        AddFile(ReleaseFilesEnum.DevExpressPrintingCore);
        AddFile(ReleaseFilesEnum.DevExpressRichEditCore);
        AddFile(ReleaseFilesEnum.DevExpressRichEditExport);
        AddFile(ReleaseFilesEnum.DevExpressSparklineCore);
        AddFile(ReleaseFilesEnum.DevExpressUtilsUI);
        AddFile(ReleaseFilesEnum.XtraBars);
        AddFile(ReleaseFilesEnum.XtraCharts);
        AddFile(ReleaseFilesEnum.XtraChartsWizard);
        AddFile(ReleaseFilesEnum.XtraEditors);
        AddFile(ReleaseFilesEnum.XtraPrinting);
        AddFile(ReleaseFilesEnum.XtraTreeList);
        AddFile(ReleaseFilesEnum.XtraReports);
        AddFile(ReleaseFilesEnum.XtraReportExtensions);
    }

    /// <summary>
    /// Gantt set. AddWordModule already adds the Webview set, so the AddWebview call after it adds
    /// nothing new.
    /// </summary>
    public virtual void AddGanttModule()
    {
        AddFile(ReleaseFilesEnum.Gantt);
        AddFile(ReleaseFilesEnum.Browser);
        // Runs before AddWebview, so the Webview entries get their place in Files from inside
        // AddWordModule.
        AddWordModule();
        AddWebview();
        AddFile(ReleaseFilesEnum.ExpressAppWin);
        AddFile(ReleaseFilesEnum.DevExpressImages);
        AddFile(ReleaseFilesEnum.DevExpressOfficeCore);
        AddFile(ReleaseFilesEnum.DevExpressPdfCore);
        AddFile(ReleaseFilesEnum.DevExpressPrintingCore);
        AddFile(ReleaseFilesEnum.DevExpressRichEditCore);
        AddFile(ReleaseFilesEnum.DevExpressRichEditExport);
        AddFile(ReleaseFilesEnum.DevExpressSparkline);
        AddFile(ReleaseFilesEnum.XtraBars);
        AddFile(ReleaseFilesEnum.XtraDialogs);
        AddFile(ReleaseFilesEnum.XtraEditors);
        AddFile(ReleaseFilesEnum.XtraGrid);
        AddFile(ReleaseFilesEnum.XtraLayout);
        AddFile(ReleaseFilesEnum.XtraPrinting);
        AddFile(ReleaseFilesEnum.XtraRichEdit);
        AddFile(ReleaseFilesEnum.XtraGantt);
    }

    /// <summary>
    /// Kanban set. It adds the same shared sets as the Gantt module, with Webview added before the
    /// Word set.
    /// </summary>
    public virtual void AddKanbanModule()
    {
        AddFile(ReleaseFilesEnum.Kanban);
        AddFile(ReleaseFilesEnum.Browser);
        AddWebview();
        AddWordModule();
        AddFile(ReleaseFilesEnum.ExpressAppWin);
        AddFile(ReleaseFilesEnum.DevExpressImages);
        AddFile(ReleaseFilesEnum.DevExpressOfficeCore);
        AddFile(ReleaseFilesEnum.DevExpressPdfCore);
        AddFile(ReleaseFilesEnum.DevExpressPrintingCore);
        AddFile(ReleaseFilesEnum.DevExpressRichEditCore);
        AddFile(ReleaseFilesEnum.DevExpressRichEditExport);
        AddFile(ReleaseFilesEnum.DevExpressSparkline);
        AddFile(ReleaseFilesEnum.XtraBars);
        AddFile(ReleaseFilesEnum.XtraDialogs);
        AddFile(ReleaseFilesEnum.XtraEditors);
        AddFile(ReleaseFilesEnum.XtraGrid);
        AddFile(ReleaseFilesEnum.XtraLayout);
        AddFile(ReleaseFilesEnum.XtraPrinting);
        AddFile(ReleaseFilesEnum.XtraRichEdit);
    }

    /// <summary>
    /// Adds the model assembly and its Telerik libraries. Missing Telerik files are redirected to
    /// TelerikPath by AddFile(string).
    /// </summary>
    public virtual void AddModelModule()
    {
        AddFile(ReleaseFilesEnum.Model);
        AddFile(ReleaseFilesEnum.TelerikWindowsControls);
        AddFile(ReleaseFilesEnum.TelerikWindowsDiagrams);
        AddFile(ReleaseFilesEnum.TelerikWindowsDiagramsExtensions);
        AddFile(ReleaseFilesEnum.TelerikWindowsInput);
        AddFile(ReleaseFilesEnum.TelerikWindowsNavigation);
        AddFile(ReleaseFilesEnum.TelerikWindowsDiagramsCore);
        AddFile(ReleaseFilesEnum.TelerikWindowsData);
        AddFile(ReleaseFilesEnum.TelerikGridView);
        AddFile(ReleaseFilesEnum.TelerikImageEditor);
    }

    /// <summary>
    /// Automation runtime set, covering activity assemblies, workflow libraries and browser
    /// drivers. It calls no other module method.
    /// </summary>
    public virtual void AddAutomation()
    {
        AddFile(ReleaseFilesEnum.AutomationModule);
        AddFile(ReleaseFilesEnum.AutomationCore);
        AddFile(ReleaseFilesEnum.AutomationServer);
        AddFile(ReleaseFilesEnum.Activities);
        AddFile(ReleaseFilesEnum.CommonActivities);
        AddFile(ReleaseFilesEnum.DialogActivities);
        AddFile(ReleaseFilesEnum.BrowserActivities);
        AddFile(ReleaseFilesEnum.OfficeActivities);
        AddFile(ReleaseFilesEnum.ReportActivities);
        AddFile(ReleaseFilesEnum.DevExpressWorkflow);
        AddFile(ReleaseFilesEnum.DevExpressWorkflowWin);
        AddFile(ReleaseFilesEnum.DevExpressActivities);
        AddFile(ReleaseFilesEnum.DevExpressActivitiesDesign);
        AddFile(ReleaseFilesEnum.ChromeDriver);
        AddFile(ReleaseFilesEnum.WebDriver);
        AddFile(ReleaseFilesEnum.WebDriverSupport);
        AddFile(ReleaseFilesEnum.HtmlAgilityPack);
        AddFile(ReleaseFilesEnum.ExpressReports);
        AddFile(ReleaseFilesEnum.RestApi);
    }

    /// <summary>
    /// Designer-side automation files. It assumes the runtime set from AddAutomation is added
    /// separately.
    /// </summary>
    public virtual void AddAutomationDesigner()
    {
        AddFile(ReleaseFilesEnum.AutomationDesigner);
        AddFile(ReleaseFilesEnum.ActivityDesigners);
        AddFile(ReleaseFilesEnum.BrowserDesigners);
        AddFile(ReleaseFilesEnum.OfficeDesigners);
        AddFile(ReleaseFilesEnum.ReportDesigners);
        AddFile(ReleaseFilesEnum.CommonDesigners);
        AddFile(ReleaseFilesEnum.DialogDesigner);
        AddFile(ReleaseFilesEnum.DevExpressXpfCore);
    }

    /// <summary>
    /// Adds the diagram set first, then the diagram documents assembly.
    /// </summary>
    public virtual void AddTelerkiDiagramDocumentsModule()
    {
        AddTelerikDiagramModule();
        AddFile(ReleaseFilesEnum.DiagramDocuments);
    }

    /// <summary>
    /// Diagram set. It mixes DevExpress and Telerik libraries, which AddFile(string) redirects to
    /// different folders when they are missing.
    /// </summary>
    public virtual void AddTelerikDiagramModule()
    {
        AddFile(ReleaseFilesEnum.DiagramCore);
        AddFile(ReleaseFilesEnum.Aforge);
        AddFile(ReleaseFilesEnum.AforgeImaging);
        AddFile(ReleaseFilesEnum.Colorbox);
        AddFile(ReleaseFilesEnum.DevExpressData);
        AddFile(ReleaseFilesEnum.DevExpressImages);
        AddFile(ReleaseFilesEnum.DevExpressMvvm);
        AddFile(ReleaseFilesEnum.DevExpressOfficeCore);
        AddFile(ReleaseFilesEnum.DevExpressPdfCore);
        AddFile(ReleaseFilesEnum.DevExpressPrintingCore);
        AddFile(ReleaseFilesEnum.DevExpressRichEditCore);
        AddFile(ReleaseFilesEnum.XtraBars);
        AddFile(ReleaseFilesEnum.XtraEditors);
        AddFile(ReleaseFilesEnum.XtraGrid);
        AddFile(ReleaseFilesEnum.XtraLayout);
        AddFile(ReleaseFilesEnum.XtraNavBar);
        AddFile(ReleaseFilesEnum.XtraPrinting);
        AddFile(ReleaseFilesEnum.XtraRichEdit);
        AddFile(ReleaseFilesEnum.TelerikWindowsControls);
        AddFile(ReleaseFilesEnum.TelerikWindowsDiagrams);
        AddFile(ReleaseFilesEnum.TelerikWindowsDiagramsCore);
        AddFile(ReleaseFilesEnum.TelerikWindowsDiagramsExtensions);
        AddFile(ReleaseFilesEnum.TelerikImageEditor);
        AddFile(ReleaseFilesEnum.TelerikWindowsInput);
        AddFile(ReleaseFilesEnum.TelerikWindowsNavigation);
        AddFile(ReleaseFilesEnum.TelerikGridView);
        AddFile(ReleaseFilesEnum.TelerikWindowsData);
        AddFile(ReleaseFilesEnum.Chilkat);
        AddFile(ReleaseFilesEnum.WriteableBitmapExtension);
    }

    /// <summary>
    /// API module set. It is called by AddModel and AddWebApi, and its own repeated value is
    /// skipped by the duplicate check.
    /// </summary>
    public virtual void AddApiModule()
    {
        AddFile(ReleaseFilesEnum.Chilkat);
        AddFile(ReleaseFilesEnum.DevExpressData);
        AddFile(ReleaseFilesEnum.DevExpressXpo);
        AddFile(ReleaseFilesEnum.MimeTypesMap);
        AddFile(ReleaseFilesEnum.Newtonsoft);
        AddFile(ReleaseFilesEnum.Api);
        AddFile(ReleaseFilesEnum.MimeTypesMap);
    }

    /// <summary>
    /// Two files only. It does not pull in any other module.
    /// </summary>
    public virtual void AddStateMachineModule()
    {
        AddFile(ReleaseFilesEnum.ExpressStateMachine);
        AddFile(ReleaseFilesEnum.StateMachine);
    }

    /// <summary>
    /// Shared browser-control set, used by many modules. Only the first call adds entries.
    /// </summary>
    public virtual void AddWebview()
    {
        AddFile(ReleaseFilesEnum.Webview);
        AddFile(ReleaseFilesEnum.MicrosoftWebviewLoader);
        AddFile(ReleaseFilesEnum.MicrosoftWebCore);
        AddFile(ReleaseFilesEnum.MicrosoftWebviewForms);
        AddFile(ReleaseFilesEnum.MicrosoftWebviewWpfForms);
    }

    /// <summary>
    /// Media player interop files. They are added only when a caller requests them.
    /// </summary>
    public virtual void AddMicrosoftMediaPlayer()
    {
        AddFile(ReleaseFilesEnum.MediaPlayerAxinterop);
        AddFile(ReleaseFilesEnum.MediaPlayerInteropwmplib);
    }

    /// <summary>
    /// Adds the Playwright assembly and its supporting runtime libraries. The browser folder is
    /// recorded separately in Directories rather than as files.
    /// </summary>
    public virtual void AddPlaywright(string playwrightFolderPath)
    {
        AddFile(ReleaseFilesEnum.Playwright);
        AddFile(ReleaseFilesEnum.MicrosoftAsyncInterfaces);
        AddFile(ReleaseFilesEnum.SystemBuffers);
        AddFile(ReleaseFilesEnum.SystemAnnotations);
        AddFile(ReleaseFilesEnum.SystemMemory);
        AddFile(ReleaseFilesEnum.SystemNumericVectors);
        AddFile(ReleaseFilesEnum.SystemCompilerServices);
        AddFile(ReleaseFilesEnum.SystemTextEncodingWeb);
        AddFile(ReleaseFilesEnum.SystemTextJson);
        AddFile(ReleaseFilesEnum.SystemThreadingExtensions);
        AddFile(ReleaseFilesEnum.SystemValueTuple);
        // A null or empty folder path is ignored, so Directories never receives an empty entry
        // from here. The folder is neither checked for existence nor deduplicated.
        if (playwrightFolderPath.IsNotNullOrEmpty())
        {
            Directories.Add(playwrightFolderPath);
        }
    }
}
