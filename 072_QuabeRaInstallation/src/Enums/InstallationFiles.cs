/*
 * Lists the file names that make up the installed program, grouped into nested enums: a core set,
 * plus further groups named after modules and components. Each enum member carries its file name
 * as the text of a DescriptionAttribute. Many of these names are built at compile time by joining
 * string literals with the DevExpressVersion constant. The enums hold no state and have no
 * methods. Some file names appear in more than one group, so code that merges groups can meet the
 * same name twice. Member order fixes each member's implicit integer value, starting at 0 in every
 * enum.
 */
using System.ComponentModel;

namespace QuabeRa.Installation.Enums {
    /// <summary>
    /// Acts only as a container. The enums are nested, so callers refer to them as
    /// InstallationFiles.CoreFiles, InstallationFiles.ReportsModule and so on, and the class has no
    /// instance members.
    /// </summary>
    public class InstallationFiles {
        /// <summary>
        /// Must stay a const, because attribute arguments have to be compile-time constants, and
        /// joining a const with literals keeps the result constant. For example, "DevExpress.Data."
        /// + "v17.2" + ".dll" gives "DevExpress.Data.v17.2.dll". Names that spell v17.2 out
        /// literally do not follow this constant.
        /// </summary>
        public const string DevExpressVersion = "v17.2";
        #region CoreFiles
        /// <summary>
        /// The largest group: the UI framework assemblies, other third-party libraries, the
        /// embedded browser runtime files and the program's own libraries. Members get the values
        /// 0, 1, 2 and so on in declaration order, so DevExpressCodeParser is 0 and
        /// DevExpressImages is 1. Inserting a member in the middle renumbers every member after it,
        /// which matters wherever these values are kept as numbers.
        /// </summary>
        public enum CoreFiles {
            [Description("DevExpress.CodeParser." + DevExpressVersion + ".dll")]
            DevExpressCodeParser,
            [Description("DevExpress.Images." + DevExpressVersion + ".dll")]
            DevExpressImages,
            /// <summary>
            /// Some names put a suffix after the version: "DevExpress.Charts." + "v17.2" +
            /// ".Core.dll" gives "DevExpress.Charts.v17.2.Core.dll". So the version is not always
            /// the last part before the extension.
            /// </summary>
            [Description("DevExpress.Charts." + DevExpressVersion + ".Core.dll")]
            DevExpressChartsCore,
            [Description("DevExpress.BonusSkins." + DevExpressVersion + ".dll")]
            DevExpressBonusSkins,
            [Description("DevExpress.Data." + DevExpressVersion + ".dll")]
            DevExpressData,
            [Description("DevExpress.Docs." + DevExpressVersion + ".dll")]
            DevExpressDocs,
            [Description("DevExpress.SpellChecker." + DevExpressVersion + ".Core.dll")]
            DevExpressSpellChecker,
            [Description("DevExpress.Utils." + DevExpressVersion + ".dll")]
            DevExpressUtils,
            [Description("DevExpress.Utils." + DevExpressVersion + ".UI.dll")]
            DevExpressUtilsUI,
            [Description("DevExpress.Xpo." + DevExpressVersion + ".dll")]
            DevExpressXpo,
            [Description("DevExpress.Persistent.Base." + DevExpressVersion + ".dll")]
            DevExpressPersistent,
            [Description("DevExpress.Persistent.BaseImpl." + DevExpressVersion + ".dll")]
            DevExpressPersistentImpl,
            [Description("DevExpress.PivotGrid." + DevExpressVersion + ".Core.dll")]
            DevExpressPivotGridCore,
            [Description("DevExpress.Printing." + DevExpressVersion + ".Core.dll")]
            DevExpressPrintingCore,
            [Description("DevExpress.RichEdit." + DevExpressVersion + ".Core.dll")]
            DevExpressRichEditCore,
            [Description("DevExpress.RichEdit." + DevExpressVersion + ".Export.dll")]
            DevExpressRichEditExport,
            [Description("DevExpress.Office." + DevExpressVersion + ".Core.dll")]
            DevExpressOfficeCore,
            [Description("DevExpress.Pdf." + DevExpressVersion + ".Core.dll")]
            DevExpressPdfCore,
            [Description("DevExpress.Pdf." + DevExpressVersion + ".Drawing.dll")]
            DevExpressPdfDrawing,
            [Description("DevExpress.Mvvm." + DevExpressVersion + ".dll")]
            DevExpressMvvm,
            [Description("DevExpress.Sparkline." + DevExpressVersion + ".Core.dll")]
            DevExpressSparkline,
            [Description("DevExpress.Spreadsheet." + DevExpressVersion + ".Core.dll")]
            DevExpressSpreadsheetCore,
            [Description("DevExpress.DataAccess." + DevExpressVersion + ".dll")]
            DevExpressDataAccess,
            [Description("DevExpress.DataAccess." + DevExpressVersion + ".UI.dll")]
            DevExpressDataAccessUI,
            [Description("DevExpress.Dialogs." + DevExpressVersion + ".Core.dll")]
            DevExpressDialogsCore,
            /// <summary>
            /// From here the application-framework assemblies often come in pairs, a base file and
            /// a .Win file, such as Chart and Chart.Win.
            /// </summary>
            [Description("DevExpress.ExpressApp.Chart." + DevExpressVersion + ".dll")]
            ExpressAppChart,
            [Description("DevExpress.ExpressApp.Chart.Win." + DevExpressVersion + ".dll")]
            ExpressAppChartWin,
            [Description("DevExpress.ExpressApp.CloneObject." + DevExpressVersion + ".dll")]
            ExpressAppCloneObject,
            [Description("DevExpress.ExpressApp.Notifications." + DevExpressVersion + ".dll")]
            ExpressAppNotifications,
            [Description("DevExpress.ExpressApp.Notifications.Win." + DevExpressVersion + ".dll")]
            ExpressAppNotificationsWin,
            [Description("DevExpress.ExpressApp.Objects." + DevExpressVersion + ".dll")]
            ExpressAppObjects,
            [Description("DevExpress.ExpressApp.PivotChart." + DevExpressVersion + ".dll")]
            ExpressAppPivotChart,
            [Description("DevExpress.ExpressApp.PivotChart.Win." + DevExpressVersion + ".dll")]
            ExpressAppPivotChartWin,
            [Description("DevExpress.ExpressApp.PivotGrid." + DevExpressVersion + ".dll")]
            ExpressAppPivotGrid,
            [Description("DevExpress.ExpressApp.PivotGrid.Win." + DevExpressVersion + ".dll")]
            ExpressAppPivotGridWin,
            [Description("DevExpress.ExpressApp.Scheduler." + DevExpressVersion + ".dll")]
            ExpressAppScheduler,
            [Description("DevExpress.ExpressApp.Scheduler.Win." + DevExpressVersion + ".dll")]
            ExpressAppSchedulerWin,
            [Description("DevExpress.ExpressApp.Security." + DevExpressVersion + ".dll")]
            ExpressAppSecurity,
            [Description("DevExpress.ExpressApp.TreeListEditors." + DevExpressVersion + ".dll")]
            ExpressAppTreeList,
            [Description("DevExpress.ExpressApp.TreeListEditors.Win." + DevExpressVersion + ".dll")]
            ExpressAppTreeListWin,
            [Description("DevExpress.ExpressApp." + DevExpressVersion + ".dll")]
            ExpressApp,
            [Description("DevExpress.ExpressApp.Win." + DevExpressVersion + ".dll")]
            ExpressAppWin,
            [Description("DevExpress.ExpressApp.Xpo." + DevExpressVersion + ".dll")]
            ExpressAppXpo,
            [Description("DevExpress.ExpressApp.Validation." + DevExpressVersion + ".dll")]
            ExpressAppValidation,
            [Description("DevExpress.ExpressApp.Validation.Win." + DevExpressVersion + ".dll")]
            ExpressAppValidationWin,
            [Description("DevExpress.ExpressApp.ViewVariantsModule." + DevExpressVersion + ".dll")]
            ExpressAppViewVariants,
            [Description("DevExpress.ExpressApp.Images." + DevExpressVersion + ".dll")]
            ExpressAppImages,
            [Description("DevExpress.ExpressApp.FileAttachment.Win." + DevExpressVersion + ".dll")]
            ExpressFileAttachmentEditor,
            [Description("DevExpress.ExpressApp.HtmlPropertyEditor.Win." + DevExpressVersion + ".dll")]
            ExpressHtmlPropertyEditor,
            [Description("DevExpress.ExpressApp.ConditionalAppearance." + DevExpressVersion + ".dll")]
            ExpressConditionalAppearance,
            [Description("DevExpress.ExpressApp.Kpi." + DevExpressVersion + ".dll")]
            ExpressKpi,
            [Description("DevExpress.XtraBars." + DevExpressVersion + ".dll")]
            XtraBars,
            [Description("DevExpress.XtraCharts." + DevExpressVersion + ".dll")]
            XtraCharts,
            [Description("DevExpress.XtraCharts." + DevExpressVersion + ".UI.dll")]
            XtraChartsUI,
            [Description("DevExpress.XtraCharts." + DevExpressVersion + ".Wizard.dll")]
            XtraChartsWizard,
            [Description("DevExpress.XtraCharts." + DevExpressVersion + ".Extensions.dll")]
            XtraChartsExtensions,
            [Description("DevExpress.XtraEditors." + DevExpressVersion + ".dll")]
            XtraEditors,
            /// <summary>
            /// This name, like those of XtraLayout and XtraNavBar below, spells the version
            /// literally instead of using DevExpressVersion, so a change to the constant leaves
            /// these three names as they are.
            /// </summary>
            [Description("DevExpress.XtraDialogs.v17.2.dll")]
            XtraDialogs,
            [Description("DevExpress.XtraGrid." + DevExpressVersion + ".dll")]
            XtraGrid,
            [Description("DevExpress.XtraLayout.v17.2.dll")]
            XtraLayout,
            [Description("DevExpress.XtraNavBar.v17.2.dll")]
            XtraNavBar,
            [Description("DevExpress.XtraPivotGrid." + DevExpressVersion + ".dll")]
            XtraPivotGrid,
            [Description("DevExpress.XtraPrinting." + DevExpressVersion + ".dll")]
            XtraPrinting,
            [Description("DevExpress.XtraRichEdit." + DevExpressVersion + ".dll")]
            XtraRichEdit,
            [Description("DevExpress.XtraRichEdit." + DevExpressVersion + ".Extensions.dll")]
            XtraRichEditExtensions,
            [Description("DevExpress.XtraScheduler." + DevExpressVersion + ".dll")]
            XtraScheduler,
            [Description("DevExpress.XtraScheduler." + DevExpressVersion + ".Core.dll")]
            XtraSchedulerCore,
            [Description("DevExpress.XtraScheduler." + DevExpressVersion + ".Reporting.Extensions.dll")]
            XtraSchedulerReporting,
            [Description("DevExpress.XtraSpellChecker." + DevExpressVersion + ".dll")]
            XtraSpellChecker,
            [Description("DevExpress.XtraTreeList." + DevExpressVersion + ".dll")]
            XtraTreeList,
            [Description("DevExpress.XtraVerticalGrid." + DevExpressVersion + ".dll")]
            XtraVerticalGrid,
            [Description("DevExpress.XtraWizard." + DevExpressVersion + ".dll")]
            XtraWizard,
            [Description("DevExpress.XtraSpreadsheet." + DevExpressVersion +".dll")]
            XtraSpreadsheet,
            /// <summary>
            /// From here on no name depends on DevExpressVersion. First come plain library file
            /// names, then the browser runtime files, then the program's own assemblies.
            /// </summary>
            [Description("VistaDB.4.dll")]
            VistaDB,
            [Description("ChilkatDotNet45.dll")]
            Chilkat,
            [Description("Neodynamic.SDK.ImageDraw.dll")]
            ImageDraw,
            [Description("Newtonsoft.Json.dll")]
            Newtonsoft,
            [Description("RestSharp.dll")]
            Restsharp,
            /// <summary>
            /// The CefSharp entries and the Cef-prefixed members after them name the browser
            /// runtime. They include .pak, .dat and .bin data files and an .exe, so entries in this
            /// enum are not limited to .dll assemblies.
            /// </summary>
            [Description("CefSharp.dll")]
            CefSharp,
            [Description("CefSharp.Core.dll")]
            CefSharpCore,
            [Description("CefSharp.WinForms.dll")]
            CefSharpWinforms,
            [Description("cef.pak")]
            CefPak,
            [Description("cef_100_percent.pak")]
            Cef100,
            [Description("cef_200_percent.pak")]
            Cef200,
            [Description("cef_extensions.pak")]
            CefExtensionsPak,
            [Description("devtools_resources.pak")]
            CefDevTools,
            [Description("CefSharp.BrowserSubprocess.Core.dll")]
            CefBrowserSubProcessCore,
            [Description("CefSharp.BrowserSubProcess.exe")]
            CefBrowserSubProcess,
            [Description("chrome_elf.dll")]
            CefChromeElf,
            [Description("d3dcompiler_43.dll")]
            CefD3DCompiler43,
            [Description("d3dcompiler_47.dll")]
            CefD3DCompiler47,
            [Description("ffmpegsumo.dll")]
            CefFFMpegSumo,
            [Description("icudtl.dat")]
            CefIcudtl,
            [Description("libcef.dll")]
            CefLibcef,
            [Description("libEGL.dll")]
            CefLibEgl,
            [Description("libGLESv2.dll")]
            CefLibGelSV2,
            [Description("pdf.dll")]
            CefPdf,
            [Description("msvcp120.dll")]
            CefMsvcp,
            [Description("msvcr120.dll")]
            CefMsvcr,
            [Description("vccorlib120.dll")]
            CefVccorlib,
            [Description("natives_blob.bin")]
            CefNativesBlob,
            [Description("snapshot_blob.bin")]
            CefSnapshotBlob,
            [Description("widevinecdmadapter.dll")]
            CefWidevinecdmadapter,
            [Description("Microsoft.Mshtml.dll")]
            MSHTML,
            /// <summary>
            /// From here the member names use the prefix Tiger while the file names start with
            /// QuabeRa. To find an entry by its file, search the Description text, not the member
            /// name.
            /// </summary>
            [Description("QuabeRa.Data.dll")]
            TigerData,
            [Description("QuabeRa.Data.Vistadb.dll")]
            TigerDataVistaDb,
            [Description("QuabeRa.Desktop.Common.dll")]
            TigerDesktopEditors,
            [Description("QuabeRa.Word.dll")]
            TigerWord,
            [Description("QuabeRa.Screenshot.dll")]
            TigerScreenShot,
            [Description("QuabeRa.Security.dll")]
            TigerSecurity,
            [Description("QuabeRa.Utils.dll")]
            TigerUtils,
            [Description("QuabeRa.Core.dll")]
            TigerCore,
            /// <summary>
            /// The same file also appears in BrireraMainFiles.
            /// </summary>
            [Description("QuabeRa.Installation.dll")]
            TigerInstallation,
            [Description("QuabeRa.Proxies.dll")]
            TigerProxies,
            [Description("QuabeRa.Import.dll")]
            TigerImport,
            [Description("QuabeRa.Images.dll")]
            TigerImages,
            [Description("QuabeRa.Schedule.dll")]
            TigerSchedule,
            [Description("QuabeRa.Browser.dll")]
            TigerBrowser,
            [Description("QuabeRa.Spreadsheet.dll")]
            TigerSpreadsheet,
            [Description("QuabeRa.Commands.dll")]
            TigerCommands,
            /// <summary>
            /// QuabeRa.Api.dll is listed again in ApiModule, together with Newtonsoft.Json.dll,
            /// which appears above as Newtonsoft.
            /// </summary>
            [Description("QuabeRa.Api.dll")]
            TigerApi,
            [Description("QuabeRa.CodeParser.dll")]
            TigerCodeParser,
            /// <summary>
            /// Being last, FastMember has the highest value. Members appended after it leave all
            /// earlier values unchanged, unlike members inserted higher up.
            /// </summary>
            [Description("FastMember.dll")]
            FastMember
        }

        #endregion

        #region AnalysisModule

        /// <summary>
        /// A one-file group. Its only member has the value 0, like the first member of every enum
        /// here, so values from different enums cannot be told apart as plain integers.
        /// </summary>
        public enum AnalysisModule {
            [Description("QuabeRa.Analysis.dll")]
            TigerAnalysis
        }

        #endregion AnalysisModule

        #region ApiModule

        /// <summary>
        /// Both names repeat CoreFiles entries, TigerApi and Newtonsoft, so joining this group with
        /// CoreFiles gives each of these file names twice unless duplicates are removed.
        /// </summary>
        public enum ApiModule
        {
            [Description("QuabeRa.Api.dll")]
            TigerApi,

            [Description("Newtonsoft.Json.dll")]
            NewtwonJson
        }

        #endregion ApiModule
        #region AuditTrailModule

        /// <summary>
        /// Pairs the framework audit assembly with the program's own audit library. Neither file is
        /// listed in CoreFiles.
        /// </summary>
        public enum AuditTrailModule {
            [Description("DevExpress.ExpressApp.AuditTrail." + DevExpressVersion + ".dll")]
            ExpressAudit,
            [Description("QuabeRa.Audit.dll")]
            TigerAudit
        }

        #endregion AuditTrailModule

        #region AutomationCoreActivities

        /// <summary>
        /// Mixes libraries with two executables, AutomationServer.exe and chromedriver.exe. The
        /// names cover the program's activity libraries, the framework's workflow assemblies and
        /// browser-driving libraries.
        /// </summary>
        public enum AutomationCoreActivities {
            [Description("QuabeRa.Automation.BusinessObjects.dll")]
            AutomationBusinessObjects,
            [Description("AutomationServer.exe")]
            AutomationServer,
            [Description("AutomationServer.Module.dll")]
            AutomationServerModule,
            [Description("QuabeRa.Automation.Browser.dll")]
            BrowserAutomation,

            [Description("QuabeRa.Activities.dll")]
            Activities,
            [Description("QuabeRa.Activities.Common.dll")]
            CommonActivities,
            [Description("QuabeRa.Activities.Browser.dll")]
            BrowserActivities,
            [Description("QuabeRa.Activities.Document.dll")]
            DocumentActivities,
            [Description("QuabeRa.Activities.Report.dll")]
            ReportActivities,
            [Description("QuabeRa.Activities.BusinessObjects.dll")]
            BusinessObjectsActivities,
            [Description("QuabeRa.Activities.Spreadsheet.dll")]
            SpreadsheetActivities,

            [Description("DevExpress.ExpressApp.Workflow." + DevExpressVersion + ".dll")]
            DevExpressWorkflow,
            [Description("DevExpress.ExpressApp.Workflow.Win." + DevExpressVersion + ".dll")]
            DevExpressWorkflowWin,
            [Description("DevExpress.Workflow.Activities." + DevExpressVersion + ".dll")]
            DevExpressActivities,
            [Description("DevExpress.Workflow.Activities." + DevExpressVersion + ".Design.dll")]
            DevExpressActivitiesDesign,

            [Description("chromedriver.exe")]
            ChromeDriver,
            [Description("ThoughtWorks.Selenium.Core.dll")]
            SeleniumCore,
            [Description("WebDriver.dll")]
            WebDriver,
            [Description("WebDriver.Support.dll")]
            WebDriverSupport,
            /// <summary>
            /// The same file is listed as ExpressReportsV2 in ReportsV2Module.
            /// </summary>
            [Description("DevExpress.ExpressApp.ReportsV2." + DevExpressVersion + ".dll")]
            ExpressReportsV2
        }

        #endregion AutomationCoreActivities

        #region AutomationDesigners

        /// <summary>
        /// Each of the seven activity libraries in AutomationCoreActivities has a .Design
        /// counterpart here. For example, QuabeRa.Activities.Browser.dll is matched by
        /// QuabeRa.Activities.Browser.Design.dll.
        /// </summary>
        public enum AutomationDesigners {
            [Description("QuabeRa.Automation.Designer.dll")]
            TigerAutomationDesigner,
            [Description("QuabeRa.Activities.Design.dll")]
            ActivityDesigners,
            [Description("QuabeRa.Activities.Browser.Design.dll")]
            BrowserDesigners,
            [Description("QuabeRa.Activities.Document.Design.dll")]
            DocumentDesigners,
            [Description("QuabeRa.Activities.Report.Design.dll")]
            ReportDesigners,
            [Description("QuabeRa.Activities.BusinessObjects.Design.dll")]
            BusinessObjectDesigners,
            [Description("QuabeRa.Activities.Spreadsheet.Design.dll")]
            SpreadsheetDesigners,
            [Description("QuabeRa.Activities.Common.Design.dll")]
            CommonDesigners,

            /// <summary>
            /// The syntax-editor libraries come as a shared base plus one SyntaxEditor/Text pair
            /// for each language add-on (DotNet, JavaScript, Xml), then a parser library.
            /// </summary>
            [Description("ActiproSoftware.Shared.Wpf.dll")]
            ActiProShared,
            [Description("ActiproSoftware.SyntaxEditor.Wpf.dll")]
            ActiProSyntaxEditor,
            [Description("ActiproSoftware.Text.Wpf.dll")]
            ActiProText,

            [Description("ActiproSoftware.SyntaxEditor.Addons.DotNet.Wpf.dll")]
            ActiProSyntaxDotNet,
            [Description("ActiproSoftware.Text.Addons.DotNet.Wpf.dll")]
            ActiProTextDotNet,

            [Description("ActiproSoftware.SyntaxEditor.Addons.JavaScript.Wpf.dll")]
            ActiProSyntaxJavascript,
            [Description("ActiproSoftware.Text.Addons.JavaScript.Wpf.dll")]
            ActiProTextJavascript,

            [Description("ActiproSoftware.SyntaxEditor.Addons.Xml.Wpf.dll")]
            ActiProSyntaxXml,
            [Description("ActiproSoftware.Text.Addons.Xml.Wpf.dll")]
            ActiProTextXml,
            [Description("ActiproSoftware.Text.LLParser.Wpf.dll")]
            ActiProTextParser,

            [Description("QuabeRa.SyntaxEditor.dll")]
            TigerSyntaxEditor,

            /// <summary>
            /// Spells the version literally, so DevExpressVersion does not affect this name.
            /// </summary>
            [Description("DevExpress.Xpf.Core.v17.2.dll")]
            DevExpressXpfCore
        }

        #endregion AutomationDesigners
        #region DashboardModule

        /// <summary>
        /// Every versioned name here spells v17.2 literally and does not follow DevExpressVersion.
        /// DataAccess, DataAccess.UI and Sparkline.Core also appear in CoreFiles.
        /// XtraGauges.v17.2.Core.dll matches XtraGaugesCore in ReportsModule only while the
        /// constant is "v17.2".
        /// </summary>
        public enum DashboardModule {
            [Description("DevExpress.Dashboard.v17.2.Core.dll")]
            DevExpressDashboardCore,
            [Description("DevExpress.Dashboard.v17.2.Win.dll")]
            DevExpressDashboardWin,
            [Description("DevExpress.DataAccess.v17.2.dll")]
            DevExpressDataAccess,
            [Description("DevExpress.DataAccess.v17.2.UI.dll")]
            DevExpressDataAccessUI,
            [Description("DevExpress.Sparkline.v17.2.Core.dll")]
            DevExpressSparkline,
            [Description("DevExpress.Map.v17.2.Core.dll")]
            DevExpressMapCore,
            [Description("DevExpress.XtraMap.v17.2.dll")]
            XtraMap,
            [Description("DevExpress.XtraGauges.v17.2.Core.dll")]
            XtraGaugesCore,
            [Description("DevExpress.XtraGauges.v17.2.Presets.dll")]
            XtraGaugesPresets,
            [Description("DevExpress.XtraGauges.v17.2.Win.dll")]
            XtraGauges,
            [Description("DevExpress.XtraTreeMap.v17.2.dll")]
            XtraTreeMap,
            [Description("DevExpress.TreeMap.v17.2.Core.dll")]
            DevExpressTreeMapCore,
            [Description("QuabeRa.Dashboards.dll")]
            TigerDashboards,
            [Description("MySql.Data.dll")]
            MySql
        }

        #endregion DashboardModule
        #region BrireraAutomation

        public enum BrireraAutomation {
            [Description("Brirera.Automation.dll")]
            BrireraAutomation
        }

        #endregion BrireraAutomation
        #region BrireraDesktopFiles

        /// <summary>
        /// Holds the desktop executable and its module assembly. Neither is listed in CoreFiles.
        /// </summary>
        public enum BrireraDesktopFiles {
            [Description("Desktop.exe")]
            BrireraDesktop,
            [Description("Brirera.Desktop.Module.dll")]
            BrireraDesktopModule
        }

        #endregion BrireraDesktopFiles
        #region BrireraDocuments

        /// <summary>
        /// The versioned names here also spell v17.2 literally instead of using DevExpressVersion.
        /// </summary>
        public enum BrireraDocuments {
            [Description("Brirera.Documents.dll")]
            BrireraDocuments,
            [Description("DevExpress.Diagram.v17.2.Core.dll")]
            DevExpressDiagramCore,
            [Description("DevExpress.XtraDiagram.v17.2.dll")]
            DevExpressXtraDiagram,
            [Description("DevExpress.XtraPdfViewer.v17.2.dll")]
            DevExpressXtraPdfViewer
        }

        #endregion BrireraDocuments
        #region BrireraMainFiles

        /// <summary>
        /// Main executable and its base libraries. QuabeRa.Installation.dll also appears in
        /// CoreFiles.
        /// </summary>
        public enum BrireraMainFiles
        {
            [Description("BRIRERA.exe")]
            Brirera,
            [Description("QuabeRa.ModuleBase.dll")]
            TigerModuleBase,
            [Description("QuabeRa.Installation.dll")]
            TigerInstallation,
            [Description("QuabeRa.BusinessObjects.dll")]
            TigerBusinessObjects
        }

        #endregion BrireraMainFiles
        #region KPIModule

        /// <summary>
        /// CoreFiles already lists the framework KPI assembly as ExpressKpi, so this group adds
        /// only the program's own library.
        /// </summary>
        public enum KPIModule {
            [Description("QuabeRa.Kpi.dll")]
            TigerKpi
        }

        #endregion KPIModule
        #region ModelFiles

        /// <summary>
        /// Pairs the program's model library with Telerik WPF control libraries. None of these
        /// names carries a version, so DevExpressVersion plays no part here.
        /// </summary>
        public enum ModelFiles {
            [Description("QuabeRa.Model.dll")]
            QuabeRaModel,
            [Description("Telerik.Windows.Controls.dll")]
            TelerikWindowsControls,
            [Description("Telerik.Windows.Controls.Diagrams.dll")]
            TelerikWindowsDiagrams,
            [Description("Telerik.Windows.Controls.Diagrams.Extensions.dll")]
            TelerikWindowsDiagramsExtenstions,
            [Description("Telerik.Windows.Controls.Input.dll")]
            TelerikWindowsInput,
            [Description("Telerik.Windows.Controls.Navigation.dll")]
            TelerikWindowsNavigation,
            [Description("Telerik.Windows.Diagrams.Core.dll")]
            TelerikWindowsDiagramsCore,
            [Description("Telerik.Windows.Data.dll")]
            TelerikWindowsData
        }

        #endregion ModelFiles
        #region ReportsModule

        /// <summary>
        /// Sparkline.Core, CodeParser and DataAccess repeat CoreFiles entries. With the constant at
        /// "v17.2", XtraGaugesCore gives the same name as XtraGaugesCore in DashboardModule.
        /// </summary>
        public enum ReportsModule {
            [Description("DevExpress.ExpressApp.Reports." + DevExpressVersion + ".dll")]
            ExpressReports,
            [Description("DevExpress.ExpressApp.Reports.Win." + DevExpressVersion + ".dll")]
            ExpressWinReports,
            [Description("DevExpress.XtraReports." + DevExpressVersion + ".dll")]
            XtraReports,
            [Description("DevExpress.XtraReports." + DevExpressVersion + ".Extensions.dll")]
            XtraReportsExtension,
            [Description("DevExpress.Sparkline." + DevExpressVersion + ".Core.dll")]
            DevExpressSparkline,
            [Description("DevExpress.CodeParser." + DevExpressVersion + ".dll")]
            DevExpressCodeParser,
            [Description("DevExpress.DataAccess." + DevExpressVersion + ".dll")]
            DevExpressDataAccess,
            [Description("DevExpress.XtraGauges." + DevExpressVersion + ".Core.dll")]
            XtraGaugesCore,
            [Description("QuabeRa.Reports.dll")]
            TigerReports
        }

        #endregion ReportsModule
        #region ReportsV2Module

        /// <summary>
        /// Repeats every ReportsModule entry except its final assembly, and adds the ReportsV2 pair
        /// and QuabeRa.ReportsV2.dll. If both modules are chosen, most of these names occur twice.
        /// </summary>
        public enum ReportsV2Module
        {
            [Description("DevExpress.ExpressApp.Reports." + DevExpressVersion + ".dll")]
            ExpressReports,
            [Description("DevExpress.ExpressApp.Reports.Win." + DevExpressVersion + ".dll")]
            ExpressWinReports,
            /// <summary>
            /// The ReportsV2 pair sits among the repeated entries. ExpressReportsV2 is also listed
            /// in AutomationCoreActivities.
            /// </summary>
            [Description("DevExpress.ExpressApp.ReportsV2." + DevExpressVersion + ".dll")]
            ExpressReportsV2,
            [Description("DevExpress.ExpressApp.ReportsV2.Win." + DevExpressVersion + ".dll")]
            ExpressWinReportsV2,
            [Description("DevExpress.XtraReports." + DevExpressVersion + ".dll")]
            XtraReports,
            [Description("DevExpress.XtraReports." + DevExpressVersion + ".Extensions.dll")]
            XtraReportsExtension,
            [Description("DevExpress.Sparkline." + DevExpressVersion + ".Core.dll")]
            DevExpressSparkline,
            [Description("DevExpress.CodeParser." + DevExpressVersion + ".dll")]
            DevExpressCodeParser,
            [Description("DevExpress.DataAccess." + DevExpressVersion + ".dll")]
            DevExpressDataAccess,
            [Description("DevExpress.XtraGauges." + DevExpressVersion + ".Core.dll")]
            XtraGaugesCore,
            [Description("QuabeRa.ReportsV2.dll")]
            TigerReportsV2
        }

        #endregion ReportsV2Module
        #region SnapModule

        /// <summary>
        /// DataAccess and DataAccessUI name the same files as DevExpressDataAccess and
        /// DevExpressDataAccessUI in CoreFiles and DashboardModule.
        /// </summary>
        public enum SnapModule
        {
            [Description("DevExpress.Snap." + DevExpressVersion + ".dll")]
            DevExpressSnap,
            [Description("DevExpress.Snap." + DevExpressVersion + ".Core.dll")]
            DevExpressSnapCore,
            [Description("DevExpress.Snap." + DevExpressVersion + ".Extensions.dll")]
            DevExpressSnapExtensions,
            [Description("QuabeRa.Snap.dll")]
            TigerSnap,
            [Description("DevExpress.DataAccess." + DevExpressVersion + ".dll")]
            DataAccess,
            [Description("DevExpress.DataAccess."+ DevExpressVersion + ".UI.dll")]
            DataAccessUI
        }

        #endregion SnapModule
        #region StateMachineModule

        /// <summary>
        /// Like AuditTrailModule, a framework assembly plus the program's own library, and neither
        /// is listed in CoreFiles.
        /// </summary>
        public enum StateMachineModule {
            [Description("DevExpress.ExpressApp.StateMachine." + DevExpressVersion + ".dll")]
            ExpressStateMachine,
            [Description("QuabeRa.StateMachine.dll")]
            TigerStateMachine
        }

        #endregion StateMachineModule
    }
}
