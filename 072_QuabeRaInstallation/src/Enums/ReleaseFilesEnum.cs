/*
 * Lists every file that a release bundles, one enum member per file, with the file name in a
 * DescriptionAttribute. Files built or gathered locally also carry a SetupFile attribute holding a
 * folder path. Every member has an explicit integer, and the values run from 0 to 219 without a
 * gap, so a stored or cast number always resolves to the same file whatever the declaration order.
 * The enum has no behaviour of its own: the file name and folder can be reached only by reading
 * the attributes on each member's field through reflection. The members without a SetupFile are
 * the third-party control, editor and workflow assemblies, plus QuabeRa.SyntaxEditor.dll; every
 * other member pairs a file name with a source folder.
 */
using System;
using QuabeRa.Installation.Attributes;

namespace QuabeRa.Installation.Enums
{
    /// <summary>
    /// The underlying type is int, and all 220 members sit in 0–219. Casting a number outside that
    /// range gives a value with no field behind it. For example, ((ReleaseFilesEnum)220).ToString()
    /// returns "220", and looking up a field by that name finds nothing, so no Description or
    /// SetupFile can be read for it.
    /// </summary>
    public enum ReleaseFilesEnum
    {
        /// <summary>
        /// Values 0–8 are the Telerik WPF assemblies. None of them carries a SetupFile, so a folder
        /// lookup for any of them finds no attribute. Member names here drop words from the file
        /// name: TelerikGridView, for example, stands for Telerik.Windows.Controls.GridView.dll.
        /// Only the Description text gives the exact file name.
        /// </summary>
        [System.ComponentModel.Description("Telerik.Windows.Controls.dll")]         TelerikWindowsControls = 0,
        [System.ComponentModel.Description("Telerik.Windows.Controls.Diagrams.dll")]     TelerikWindowsDiagrams = 1,
        [System.ComponentModel.Description("Telerik.Windows.Controls.Diagrams.Extensions.dll")]     TelerikWindowsDiagramsExtensions = 2,
        [System.ComponentModel.Description("Telerik.Windows.Controls.Input.dll")]         TelerikWindowsInput = 3,
        [System.ComponentModel.Description("Telerik.Windows.Controls.Navigation.dll")]     TelerikWindowsNavigation = 4,
        [System.ComponentModel.Description("Telerik.Windows.Diagrams.Core.dll")]         TelerikWindowsDiagramsCore = 5,
        [System.ComponentModel.Description("Telerik.Windows.Data.dll")]         TelerikWindowsData = 6,
        [System.ComponentModel.Description("Telerik.Windows.Controls.ImageEditor.dll")]         TelerikImageEditor = 7,
        [System.ComponentModel.Description("Telerik.Windows.Controls.GridView.dll")]         TelerikGridView = 8,
        /// <summary>
        /// The DevExpress entries start at 9 and run through 99. More appear later, in among the
        /// product modules. Each file name embeds the suite's version segment, usually before
        /// ".dll" or before a suffix such as ".Core". For example, the Core in
        /// DevExpress.Charts.v21.2.Core.dll comes after the version. Changing suite versions
        /// therefore means editing the string on every such member; the member names stay as they
        /// are.
        /// </summary>
        [System.ComponentModel.Description("DevExpress.CodeParser.v21.2.dll")]         DevExpressCodeParser = 9,
        [System.ComponentModel.Description("DevExpress.Images.v21.2.dll")]         DevExpressImages = 10,
        [System.ComponentModel.Description("DevExpress.Charts.v21.2.Core.dll")]         DevExpressChartsCore = 11,
        [System.ComponentModel.Description("DevExpress.BonusSkins.v21.2.dll")]         DevExpressBonusSkins = 12,
        [System.ComponentModel.Description("DevExpress.Data.v21.2.dll")]         DevExpressData = 13,
        [System.ComponentModel.Description("DevExpress.Docs.v21.2.dll")]         DevExpressDocs = 14,
        [System.ComponentModel.Description("DevExpress.SpellChecker.v21.2.Core.dll")]         DevExpressSpellChecker = 15,
        /// <summary>
        /// DataAccess (16) and DataAccessUI (17) carry the same Description text as
        /// DevExpressDataAccess (33) and DevExpressDataAccessUI (35). So two distinct enum values
        /// name one physical file. Anything that builds a set of file names from this enum gets
        /// each of those names from two members.
        /// </summary>
        [System.ComponentModel.Description("DevExpress.DataAccess.v21.2.dll")]         DataAccess = 16,
        [System.ComponentModel.Description("DevExpress.DataAccess.v21.2.UI.dll")]         DataAccessUI = 17,
        [System.ComponentModel.Description("DevExpress.Utils.v21.2.dll")]         DevExpressUtils = 18,
        [System.ComponentModel.Description("DevExpress.Utils.v21.2.UI.dll")]         DevExpressUtilsUI = 19,
        [System.ComponentModel.Description("DevExpress.Xpo.v21.2.dll")]         DevExpressXpo = 20,
        [System.ComponentModel.Description("DevExpress.Persistent.Base.v21.2.dll")]         DevExpressPersistent = 21,
        /// <summary>
        /// DevExpressPersistentImpl (22) is the Xpo implementation assembly. Its file name has two
        /// segments, BaseImpl and Xpo, after the product word. The member name keeps neither, so a
        /// search by member name alone will not match the file.
        /// </summary>
        [System.ComponentModel.Description("DevExpress.Persistent.BaseImpl.Xpo.v21.2.dll")]    DevExpressPersistentImpl = 22,
        [System.ComponentModel.Description("DevExpress.PivotGrid.v21.2.Core.dll")]         DevExpressPivotGridCore = 23,
        [System.ComponentModel.Description("DevExpress.Printing.v21.2.Core.dll")]         DevExpressPrintingCore = 24,
        [System.ComponentModel.Description("DevExpress.RichEdit.v21.2.Core.dll")]         DevExpressRichEditCore = 25,
        [System.ComponentModel.Description("DevExpress.RichEdit.v21.2.Export.dll")]         DevExpressRichEditExport = 26,
        [System.ComponentModel.Description("DevExpress.Office.v21.2.Core.dll")]         DevExpressOfficeCore = 27,
        [System.ComponentModel.Description("DevExpress.Pdf.v21.2.Core.dll")]         DevExpressPdfCore = 28,
        [System.ComponentModel.Description("DevExpress.Pdf.v21.2.Drawing.dll")]         DevExpressPdfDrawing = 29,
        [System.ComponentModel.Description("DevExpress.Mvvm.v21.2.dll")]         DevExpressMvvm = 30,
        /// <summary>
        /// DevExpressSparkline (31) has the same Description text as DevExpressSparklineCore (129).
        /// As with the DataAccess pair, two members point at one file name.
        /// </summary>
        [System.ComponentModel.Description("DevExpress.Sparkline.v21.2.Core.dll")]         DevExpressSparkline = 31,
        [System.ComponentModel.Description("DevExpress.Spreadsheet.v21.2.Core.dll")]         DevExpressSpreadsheetCore = 32,
        [System.ComponentModel.Description("DevExpress.DataAccess.v21.2.dll")]         DevExpressDataAccess = 33,
        [System.ComponentModel.Description("DevExpress.Data.Desktop.v21.2.dll")]         DevExpressDataDesktop = 34,
        [System.ComponentModel.Description("DevExpress.DataAccess.v21.2.UI.dll")]         DevExpressDataAccessUI = 35,
        [System.ComponentModel.Description("DevExpress.DataVisualization.v21.2.Core.dll")]         DevExpressDataVisualization = 36,
        [System.ComponentModel.Description("DevExpress.Dialogs.v21.2.Core.dll")]         DevExpressDialogsCore = 37,
        [System.ComponentModel.Description("DevExpress.Diagram.v21.2.Core.dll")]         DevExpressDiagramCore = 38,
        /// <summary>
        /// Values 39–65 are the application-framework modules. Most come as a pair, a core assembly
        /// followed directly by its ".Win" counterpart: 39/40, 42/43, 45/46, 47/48, 49/50, 52/53,
        /// 54/55, 57/58 and 64/65. The Win member takes the next number.
        /// </summary>
        [System.ComponentModel.Description("DevExpress.ExpressApp.Chart.v21.2.dll")]         ExpressAppChart = 39,
        [System.ComponentModel.Description("DevExpress.ExpressApp.Chart.Win.v21.2.dll")]         ExpressAppChartWin = 40,
        [System.ComponentModel.Description("DevExpress.ExpressApp.CloneObject.Xpo.v21.2.dll")]         ExpressAppCloneObject = 41,
        [System.ComponentModel.Description("DevExpress.ExpressApp.Notifications.v21.2.dll")]         ExpressAppNotifications = 42,
        [System.ComponentModel.Description("DevExpress.ExpressApp.Notifications.Win.v21.2.dll")]         ExpressAppNotificationsWin = 43,
        [System.ComponentModel.Description("DevExpress.ExpressApp.Objects.v21.2.dll")]         ExpressAppObjects = 44,
        [System.ComponentModel.Description("DevExpress.ExpressApp.PivotChart.v21.2.dll")]         ExpressAppPivotChart = 45,
        [System.ComponentModel.Description("DevExpress.ExpressApp.PivotChart.Win.v21.2.dll")]         ExpressAppPivotChartWin = 46,
        [System.ComponentModel.Description("DevExpress.ExpressApp.PivotGrid.v21.2.dll")]         ExpressAppPivotGrid = 47,
        [System.ComponentModel.Description("DevExpress.ExpressApp.PivotGrid.Win.v21.2.dll")]         ExpressAppPivotGridWin = 48,
        [System.ComponentModel.Description("DevExpress.ExpressApp.Scheduler.v21.2.dll")]         ExpressAppScheduler = 49,
        [System.ComponentModel.Description("DevExpress.ExpressApp.Scheduler.Win.v21.2.dll")]         ExpressAppSchedulerWin = 50,
        [System.ComponentModel.Description("DevExpress.ExpressApp.Security.v21.2.dll")]         ExpressAppSecurity = 51,
        [System.ComponentModel.Description("DevExpress.ExpressApp.TreeListEditors.v21.2.dll")]         ExpressAppTreeList = 52,
        [System.ComponentModel.Description("DevExpress.ExpressApp.TreeListEditors.Win.v21.2.dll")]         ExpressAppTreeListWin = 53,
        /// <summary>
        /// ExpressApp (54) is the base framework assembly that the surrounding ExpressApp modules
        /// extend. Here it sits after several of those modules, so the numeric order does not
        /// follow dependency order.
        /// </summary>
        [System.ComponentModel.Description("DevExpress.ExpressApp.v21.2.dll")]         ExpressApp = 54,
        [System.ComponentModel.Description("DevExpress.ExpressApp.Win.v21.2.dll")]         ExpressAppWin = 55,
        [System.ComponentModel.Description("DevExpress.ExpressApp.Xpo.v21.2.dll")]         ExpressAppXpo = 56,
        [System.ComponentModel.Description("DevExpress.ExpressApp.Validation.v21.2.dll")]         ExpressAppValidation = 57,
        [System.ComponentModel.Description("DevExpress.ExpressApp.Validation.Win.v21.2.dll")]         ExpressAppValidationWin = 58,
        [System.ComponentModel.Description("DevExpress.ExpressApp.ViewVariantsModule.v21.2.dll")]         ExpressAppViewVariants = 59,
        /// <summary>
        /// In values 60–65 the member names switch from the ExpressApp prefix to a shorter Express
        /// prefix. The Description still holds the full ExpressApp file name, so go by the
        /// Description text, not the member name.
        /// </summary>
        [System.ComponentModel.Description("DevExpress.ExpressApp.FileAttachment.Win.v21.2.dll")]         ExpressFileAttachmentEditor = 60,
        [System.ComponentModel.Description("DevExpress.ExpressApp.HtmlPropertyEditor.Win.v21.2.dll")]         ExpressHtmlPropertyEditor    = 61,
        [System.ComponentModel.Description("DevExpress.ExpressApp.ConditionalAppearance.v21.2.dll")]         ExpressConditionalAppearance = 62,
        [System.ComponentModel.Description("DevExpress.ExpressApp.Kpi.v21.2.dll")]         ExpressKpi = 63,
        [System.ComponentModel.Description("DevExpress.ExpressApp.Office.v21.2.dll")]         ExpressOffice = 64,
        [System.ComponentModel.Description("DevExpress.ExpressApp.Office.Win.v21.2.dll")]         ExpressOfficeWin = 65,
        /// <summary>
        /// Values 66–99 are the WinForms control assemblies. Several controls come in more than one
        /// file: charts span 67–70, scheduling spans 79–83, tree maps 91–92, reports 95–96 and
        /// gauges 97–99. Each of those files needs its own member.
        /// </summary>
        [System.ComponentModel.Description("DevExpress.XtraBars.v21.2.dll")]         XtraBars = 66,
        [System.ComponentModel.Description("DevExpress.XtraCharts.v21.2.dll")]         XtraCharts = 67,
        [System.ComponentModel.Description("DevExpress.XtraCharts.v21.2.UI.dll")]         XtraChartsUI = 68,
        [System.ComponentModel.Description("DevExpress.XtraCharts.v21.2.Wizard.dll")]         XtraChartsWizard = 69,
        [System.ComponentModel.Description("DevExpress.XtraCharts.v21.2.Extensions.dll")]         XtraChartsExtensions = 70,
        [System.ComponentModel.Description("DevExpress.XtraEditors.v21.2.dll")]         XtraEditors = 71,
        [System.ComponentModel.Description("DevExpress.XtraDialogs.v21.2.dll")]         XtraDialogs = 72,
        [System.ComponentModel.Description("DevExpress.XtraGrid.v21.2.dll")]         XtraGrid = 73,
        [System.ComponentModel.Description("DevExpress.XtraLayout.v21.2.dll")]         XtraLayout = 74,
        [System.ComponentModel.Description("DevExpress.XtraNavBar.v21.2.dll")]         XtraNavBar = 75,
        [System.ComponentModel.Description("DevExpress.XtraPivotGrid.v21.2.dll")]         XtraPivotGrid = 76,
        [System.ComponentModel.Description("DevExpress.XtraPrinting.v21.2.dll")]         XtraPrinting = 77,
        [System.ComponentModel.Description("DevExpress.XtraRichEdit.v21.2.dll")]         XtraRichEdit = 78,
        [System.ComponentModel.Description("DevExpress.XtraScheduler.v21.2.dll")]         XtraScheduler = 79,
        [System.ComponentModel.Description("DevExpress.XtraScheduler.v21.2.Core.dll")]         XtraSchedulerCore = 80,
        [System.ComponentModel.Description("DevExpress.XtraScheduler.v21.2.Core.Desktop.dll")]         XtraSchedulerCoreDesktop = 81,
        [System.ComponentModel.Description("DevExpress.XtraScheduler.v21.2.Reporting.Extensions.dll")]         XtraSchedulerReporting    = 82,
        [System.ComponentModel.Description("DevExpress.XtraScheduler.v21.2.Extensions.dll")]         XtraSchedulerExtensions = 83,
        [System.ComponentModel.Description("DevExpress.XtraSpellChecker.v21.2.dll")]         XtraSpellChecker = 84,
        [System.ComponentModel.Description("DevExpress.XtraTreeList.v21.2.dll")]         XtraTreeList = 85,
        [System.ComponentModel.Description("DevExpress.XtraVerticalGrid.v21.2.dll")]         XtraVerticalGrid = 86,
        [System.ComponentModel.Description("DevExpress.XtraWizard.v21.2.dll")]         XtraWizard = 87,
        [System.ComponentModel.Description("DevExpress.XtraSpreadsheet.v21.2.dll")]         XtraSpreadsheet = 88,
        [System.ComponentModel.Description("DevExpress.XtraGantt.v21.2.dll")]         XtraGantt = 89,
        [System.ComponentModel.Description("DevExpress.XtraPdfViewer.v21.2.dll")]         XtraPdfViewer = 90,
        [System.ComponentModel.Description("DevExpress.XtraTreeMap.v21.2.dll")]         XtraTreeMap = 91,
        [System.ComponentModel.Description("DevExpress.XtraTreeMap.v21.2.UI.dll")]         XtraTreeMapUI = 92,
        [System.ComponentModel.Description("DevExpress.XtraMap.v21.2.dll")]         XtraMap = 93,
        [System.ComponentModel.Description("DevExpress.XtraDiagram.v21.2.dll")]         XtraDiagram = 94,
        [System.ComponentModel.Description("DevExpress.XtraReports.v21.2.dll")]         XtraReports = 95,
        [System.ComponentModel.Description("DevExpress.XtraReports.v21.2.Extensions.dll")]         XtraReportExtensions = 96,
        [System.ComponentModel.Description("DevExpress.XtraGauges.v21.2.Core.dll")]         XtraGaugesCore = 97,
        [System.ComponentModel.Description("DevExpress.XtraGauges.v21.2.Presets.dll")]         XtraGaugesPresets = 98,
        /// <summary>
        /// XtraGauges (99) names the ".Win" gauge assembly, while 97 and 98 hold the Core and
        /// Presets parts. This is the last value before the entries that carry a SetupFile folder.
        /// </summary>
        [System.ComponentModel.Description("DevExpress.XtraGauges.v21.2.Win.dll")]         XtraGauges = 99,
        /// <summary>
        /// From 100 on, most members add a SetupFile folder ahead of the Description. VC (100) is
        /// the first entry whose file ends in ".exe", so code reading these names cannot assume
        /// every file is a library. ChromeDriver (169), AutomationServer (155) and Webview (194)
        /// are the other executables.
        /// </summary>
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"),System.ComponentModel.Description("vc.exe")]         VC = 100,
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("VistaDB.6.dll")]        VistaDB = 101,
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("ChilkatDotNet48.dll")]        Chilkat = 102,
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("Newtonsoft.Json.dll")]        Newtonsoft = 103,
        /// <summary>
        /// axinterop (104) and interopwmplib (105) name the same two files as MediaPlayerAxinterop
        /// (199) and MediaPlayerInteropwmplib (200), and they share the same SetupFile folder. So
        /// each of those file and folder pairs appears twice in the enum.
        /// </summary>
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("AxInterop.WMPLib.dll")]        axinterop = 104,
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("Interop.WMPLib.dll")]        interopwmplib = 105,
        /// <summary>
        /// Values 106–118 are the program's own assemblies. Each folder points at one project's
        /// output rather than the shared SetupFiles folder used for external libraries. Moving a
        /// project therefore means updating the folder string here as well.
        /// </summary>
        [SetupFile(@"D:\Visual Studio\Projects\Main\Core\QuabeRa.Data\bin\Release"), System.ComponentModel.Description("QuabeRa.Data.dll")]        Data = 106,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Core\QuabeRa.DataBuilder\bin\Release"), System.ComponentModel.Description("QuabeRa.DataBuilder.dll")]        DataBuilder = 107,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Desktop\Common\QuabeRa.Security\bin\Release"), System.ComponentModel.Description("QuabeRa.Security.dll")]        Security = 108,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Core\QuabeRa.Utils\bin\Release"), System.ComponentModel.Description("QuabeRa.Utils.dll")]        Utils = 109,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Core\QuabeRa.Core"), System.ComponentModel.Description("QuabeRa.Core.dll")]        Core = 110,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Desktop\Common\QuabeRa.Installation\bin\Release"), System.ComponentModel.Description("QuabeRa.Installation.dll")]        Installation = 111,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Desktop\Common\QuabeRa.Commands\bin\Release"), System.ComponentModel.Description("QuabeRa.Commands.dll")]        Commands = 112,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Core\QuabeRa.Api\bin\Release"), System.ComponentModel.Description("QuabeRa.Api.dll")]        Api = 113,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Core\QuabeRa.Api.Access\bin\Release"), System.ComponentModel.Description("QuabeRa.Api.Access.dll")]        ApiAccess = 114,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Desktop\Common\QuabeRa.CodeParser\bin\Release"), System.ComponentModel.Description("QuabeRa.CodeParser.dll")]        CodeParser = 115,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Desktop\QuabeRa.ModuleBase\bin\Release"), System.ComponentModel.Description("QuabeRa.ModuleBase.dll")]        ModuleBase = 116,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Desktop\QuabeRa.Model\bin\Release"), System.ComponentModel.Description("QuabeRa.Model.dll")]        Model = 117,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Core\QuabeRa.Office\bin\Release"), System.ComponentModel.Description("QuabeRa.Office.dll")]        Office = 118,
        /// <summary>
        /// From 119, the program's module assemblies are interleaved with the third-party
        /// assemblies they sit beside. ExpressAudit (120), for instance, falls between Audit (119)
        /// and Browser (121). A numeric range therefore cannot pick out one vendor or one kind of
        /// file; use the presence of SetupFile instead.
        /// </summary>
        [SetupFile(@"D:\Visual Studio\Projects\Main\Desktop\Modules\QuabeRa.Modules.Audit\bin\Release"), System.ComponentModel.Description("QuabeRa.Modules.Audit.dll")]        Audit = 119,
        [System.ComponentModel.Description("DevExpress.ExpressApp.AuditTrail.Xpo.v21.2.dll")]        ExpressAudit = 120,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Desktop\Modules\QuabeRa.Modules.Browser\bin\Release"), System.ComponentModel.Description("QuabeRa.Modules.Browser.dll")]        Browser = 121,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Desktop\Modules\QuabeRa.Modules.Controls\bin\Release"), System.ComponentModel.Description("QuabeRa.Modules.Controls.dll")]        DesktopControls = 122,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Desktop\Modules\QuabeRa.Modules.Dashboards\bin\Release"), System.ComponentModel.Description("QuabeRa.Modules.Dashboards.dll")]        Dashboards = 123,
        /// <summary>
        /// Values 124–130 are the dashboard, map, sparkline and tree-map assemblies placed after
        /// the Dashboards module (123). None of them carries a SetupFile, matching the other vendor
        /// entries.
        /// </summary>
        [System.ComponentModel.Description("DevExpress.ExpressApp.Dashboards.v21.2.dll")]        ExpressAppDashboard = 124,
        [System.ComponentModel.Description("DevExpress.ExpressApp.Dashboards.Win.v21.2.dll")]        ExpressAppDashboardWin = 125,
        [System.ComponentModel.Description("DevExpress.Dashboard.v21.2.Core.dll")]        DevExpressDashboardCore = 126,
        [System.ComponentModel.Description("DevExpress.Dashboard.v21.2.Win.dll")]        DevExpressDashboardWin = 127,
        [System.ComponentModel.Description("DevExpress.Map.v21.2.Core.dll")]        DevExpressMapCore = 128,
        [System.ComponentModel.Description("DevExpress.Sparkline.v21.2.Core.dll")]        DevExpressSparklineCore = 129,
        [System.ComponentModel.Description("DevExpress.TreeMap.v21.2.Core.dll")]        DevExpressTreeMapCore = 130,
        /// <summary>
        /// Values 131–135 continue the module list, each with its own project folder. Reports (135)
        /// is followed directly by the two reporting framework assemblies (136 and 137).
        /// </summary>
        [SetupFile(@"D:\Visual Studio\Projects\Main\Desktop\Modules\QuabeRa.Modules.Images\bin\Release"), System.ComponentModel.Description("QuabeRa.Modules.Images.dll")]        Images = 131,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Desktop\Modules\QuabeRa.Modules.Kanban\bin\Release"), System.ComponentModel.Description("QuabeRa.Modules.Kanban.dll")]        Kanban = 132,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Desktop\Modules\QuabeRa.Modules.Gantt\bin\Release"), System.ComponentModel.Description("QuabeRa.Modules.Gantt.dll")]        Gantt = 133,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Desktop\Modules\QuabeRa.Modules.Pdf\bin\Release"), System.ComponentModel.Description("QuabeRa.Modules.Pdf.dll")]        Pdf = 134,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Desktop\Modules\QuabeRa.Modules.Reports\bin\Release"), System.ComponentModel.Description("QuabeRa.Modules.Reports.dll")]        Reports = 135,
        /// <summary>
        /// Here the ".Win" assembly (136) comes before its core assembly (137), the reverse of the
        /// 39–65 block. Code must not infer a pairing from adjacent values.
        /// </summary>
        [System.ComponentModel.Description("DevExpress.ExpressApp.ReportsV2.Win.v21.2.dll")]        ExpressWinReports = 136,
        [System.ComponentModel.Description("DevExpress.ExpressApp.ReportsV2.v21.2.dll")]        ExpressReports = 137,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Desktop\Modules\QuabeRa.Modules.Schedule\bin\Release"), System.ComponentModel.Description("QuabeRa.Modules.Schedule.dll")]        Schedule = 138,
        /// <summary>
        /// Snap (139) is followed by three Snap library assemblies (140–142). StateMachine (144) is
        /// followed by one (145). The same pattern of a module followed by the libraries beside it
        /// repeats here.
        /// </summary>
        [SetupFile(@"D:\Visual Studio\Projects\Main\Desktop\Modules\QuabeRa.Modules.Snap\bin\Release"), System.ComponentModel.Description("QuabeRa.Modules.Snap.dll")]        Snap = 139,
        [System.ComponentModel.Description("DevExpress.Snap.v21.2.dll")]        DevExpressSnap = 140,
        [System.ComponentModel.Description("DevExpress.Snap.v21.2.Core.dll")]        DevExpressSnapCore = 141,
        [System.ComponentModel.Description("DevExpress.Snap.v21.2.Extensions.dll")]        DevExpressSnapExtensions = 142,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Desktop\Modules\QuabeRa.Modules.Spreadsheet\bin\Release"), System.ComponentModel.Description("QuabeRa.Modules.Spreadsheet.dll")]        Spreadsheet = 143,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Desktop\Modules\QuabeRa.Modules.StateMachine\bin\Release"), System.ComponentModel.Description("QuabeRa.Modules.StateMachine.dll")]        StateMachine = 144,
        [System.ComponentModel.Description("DevExpress.ExpressApp.StateMachine.v21.2.dll")]        ExpressStateMachine = 145,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Desktop\Modules\QuabeRa.Modules.Word\bin\Release"), System.ComponentModel.Description("QuabeRa.Modules.Word.dll")]        Word = 146,
        /// <summary>
        /// WebApi (147) and RestApi (148) are separate module assemblies, each with its own project
        /// folder. RestApi's member name differs from its file, which ends in Modules.Rest.dll.
        /// </summary>
        [SetupFile(@"D:\Visual Studio\Projects\Main\Desktop\Modules\QuabeRa.Modules.WebApi\bin\Release"), System.ComponentModel.Description("QuabeRa.Modules.WebApi.dll")]        WebApi = 147,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Desktop\Modules\QuabeRa.Modules.Rest\bin\Release"), System.ComponentModel.Description("QuabeRa.Modules.Rest.dll")]        RestApi = 148,
        /// <summary>
        /// Values 149–151 point at projects under the Diagram and Common trees. SharpDX (152) and
        /// SharpDXGI (153) then return to the shared SetupFiles folder; the member name SharpDXGI
        /// shortens the file name SharpDX.DXGI.dll.
        /// </summary>
        [SetupFile(@"D:\Visual Studio\Projects\Main\Desktop\Diagram\QuabeRa.Diagram.Documents\bin\Release"), System.ComponentModel.Description("QuabeRa.Diagram.Documents.dll")]        DiagramDocuments = 149,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Desktop\Diagram\QuabeRa.Diagram.Core\bin\Release"), System.ComponentModel.Description("QuabeRa.Diagram.Core.dll")]        DiagramCore = 150,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Desktop\Common\QuabeRa.Capture\bin\Release"), System.ComponentModel.Description("QuabeRa.Capture.dll")]        Capture = 151,
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("SharpDX.dll")]        SharpDX = 152,
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("SharpDX.DXGI.dll")]        SharpDXGI = 153,
        /// <summary>
        /// AutomationCore (154) opens the automation block, which runs to 181 with third-party
        /// entries mixed in. Most of its folders sit under the Automation tree.
        /// </summary>
        [SetupFile(@"D:\Visual Studio\Projects\Main\Automation\QuabeRa.Automation.Core\bin\Release"), System.ComponentModel.Description("QuabeRa.Automation.Core.dll")]        AutomationCore = 154,
        /// <summary>
        /// This entry packages an executable rather than a library. The folder points at a project
        /// under the Brirera tree, not the Automation tree used by the entries around it.
        /// </summary>
        [SetupFile(@"D:\Visual Studio\Projects\Main\Brirera\AutomationServer\bin\Release"), System.ComponentModel.Description("AutomationServer.exe")]        AutomationServer = 155,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Automation\QuabeRa.Automation.Browser"), System.ComponentModel.Description("QuabeRa.Automation.Browser.dll")]        AutomationBrowser = 156,
        /// <summary>
        /// Values 157–162 are the activity libraries, each built in its own project. The matching
        /// design-time assemblies are listed later, at 176–181, not next to them.
        /// </summary>
        [SetupFile(@"D:\Visual Studio\Projects\Main\Automation\QuabeRa.Activities\bin\Release"), System.ComponentModel.Description("QuabeRa.Activities.dll")]        Activities = 157,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Automation\QuabeRa.Activities.Browser\bin\Release"), System.ComponentModel.Description("QuabeRa.Activities.Browser.dll")]        BrowserActivities = 158,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Automation\QuabeRa.Activities.Common\bin\Release"), System.ComponentModel.Description("QuabeRa.Activities.Common.dll")]        CommonActivities = 159,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Automation\QuabeRa.Activities.Dialogs\bin\Release"), System.ComponentModel.Description("QuabeRa.Activities.Dialogs.dll")]        DialogActivities = 160,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Automation\QuabeRa.Activities.Office\bin\Release"), System.ComponentModel.Description("QuabeRa.Activities.Office.dll")]        OfficeActivities = 161,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Automation\QuabeRa.Activities.Report\bin\Release"), System.ComponentModel.Description("QuabeRa.Activities.Report.dll")]        ReportActivities = 162,
        /// <summary>
        /// Values 163–166 are the workflow assemblies. They carry no SetupFile, like the other
        /// vendor entries, and include one ".Design" file (166).
        /// </summary>
        [System.ComponentModel.Description("DevExpress.ExpressApp.Workflow.v21.2.dll")]        DevExpressWorkflow = 163,
        [System.ComponentModel.Description("DevExpress.ExpressApp.Workflow.Win.v21.2.dll")]        DevExpressWorkflowWin = 164,
        [System.ComponentModel.Description("DevExpress.Workflow.Activities.v21.2.dll")]        DevExpressActivities = 165,
        [System.ComponentModel.Description("DevExpress.Workflow.Activities.v21.2.Design.dll")]        DevExpressActivitiesDesign = 166,
        /// <summary>
        /// Values 167–173 are the browser-automation support files taken from the shared SetupFiles
        /// folder. They include the chromedriver executable at 169, a second non-library entry in
        /// this block.
        /// </summary>
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("WebDriver.dll")]        WebDriver = 167,
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("WebDriver.Support.dll")]        WebDriverSupport = 168,
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("chromedriver.exe")]        ChromeDriver = 169,
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("HtmlAgilityPack.dll")]        HtmlAgilityPack = 170,
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("Fizzler.dll")]        Fizzler = 171,
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("Fizzler.Systems.HtmlAgilityPack.dll")]        FizzlerAgilityPack = 172,
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("SeleniumExtras.WaitHelpers.dll")]        SeleniumWaitHelpers = 173,
        /// <summary>
        /// Values 174–181 are the designer assemblies. For CommonDesigners (177) the folder name
        /// has the words Design and Common in the opposite order to the file name, so neither
        /// string can be derived from the other and both must be edited by hand.
        /// </summary>
        [SetupFile(@"D:\Visual Studio\Projects\Main\Automation\QuabeRa.Automation.Designer\bin\Release"), System.ComponentModel.Description("QuabeRa.Automation.Designer.dll")]        AutomationDesigner = 174,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Desktop\Modules\QuabeRa.Modules.Automation\bin\Release"), System.ComponentModel.Description("QuabeRa.Modules.Automation.dll")]        AutomationModule = 175,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Automation\QuabeRa.Activities.Browser.Design\bin\Release"), System.ComponentModel.Description("QuabeRa.Activities.Browser.Design.dll")]        BrowserDesigners = 176,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Automation\QuabeRa.Activities.Design.Common\bin\Release"), System.ComponentModel.Description("QuabeRa.Activities.Common.Design.dll")]        CommonDesigners = 177,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Automation\QuabeRa.Activities.Design\bin\Release"), System.ComponentModel.Description("QuabeRa.Activities.Design.dll")]        ActivityDesigners = 178,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Automation\QuabeRa.Activities.Dialogs.Design\bin\Release"), System.ComponentModel.Description("QuabeRa.Activities.Dialogs.Design.dll")]        DialogDesigner = 179,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Automation\QuabeRa.Activities.Office.Design\bin\Release"), System.ComponentModel.Description("QuabeRa.Activities.Office.Design.dll")]        OfficeDesigners = 180,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Automation\QuabeRa.Activities.Report.Design\bin\Release"), System.ComponentModel.Description("QuabeRa.Activities.Report.Design.dll")]        ReportDesigners = 181,
        /// <summary>
        /// Values 182–192 are the Actipro editor assemblies. None of them has a SetupFile. The
        /// SyntaxEditor and Text add-ons come in pairs per language: 183/184 for .NET, 185/186 for
        /// JavaScript, and 187/188 for XML.
        /// </summary>
        [System.ComponentModel.Description("ActiproSoftware.Shared.Wpf.dll")]        ActiProShared = 182,
        [System.ComponentModel.Description("ActiproSoftware.SyntaxEditor.Addons.DotNet.Wpf.dll")]        ActiProSyntaxDotNet = 183,
        [System.ComponentModel.Description("ActiproSoftware.Text.Addons.DotNet.Wpf.dll")]        ActiProTextDotNet = 184,
        [System.ComponentModel.Description("ActiproSoftware.SyntaxEditor.Addons.JavaScript.Wpf.dll")]        ActiProSyntaxJavascript = 185,
        [System.ComponentModel.Description("ActiproSoftware.Text.Addons.JavaScript.Wpf.dll")]        ActiProTextJavascript = 186,
        [System.ComponentModel.Description("ActiproSoftware.SyntaxEditor.Addons.Xml.Wpf.dll")]        ActiProSyntaxXml = 187,
        [System.ComponentModel.Description("ActiproSoftware.Text.Addons.Xml.Wpf.dll")]        ActiProTextXml = 188,
        [System.ComponentModel.Description("ActiproSoftware.Text.LLParser.Wpf.dll")]        ActiProTextParser = 189,
        /// <summary>
        /// TigerSyntaxEditor (190) is the only QuabeRa file in the enum without a SetupFile. A
        /// lookup of its folder attribute finds nothing, the same as for the vendor entries around
        /// it.
        /// </summary>
        [System.ComponentModel.Description("QuabeRa.SyntaxEditor.dll")]        TigerSyntaxEditor = 190,
        [System.ComponentModel.Description("ActiproSoftware.SyntaxEditor.Wpf.dll")]        ActiProSyntaxEditor = 191,
        [System.ComponentModel.Description("ActiproSoftware.Text.Wpf.dll")]        ActiProText = 192,
        /// <summary>
        /// DevExpressXpfCore (193) is a single WPF-side DevExpress assembly placed after the editor
        /// block rather than in the 9–99 range.
        /// </summary>
        [System.ComponentModel.Description("DevExpress.Xpf.Core.v21.2.dll")]        DevExpressXpfCore = 193,
        /// <summary>
        /// Values 194–198 are the WebView2 files. They are an executable at 194, three managed
        /// wrapper assemblies and the loader library at 198, all from the shared SetupFiles folder.
        /// </summary>
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("WebView2.exe")]        Webview = 194,
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("Microsoft.Web.WebView2.Core.dll")]        MicrosoftWebCore = 195,
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("Microsoft.Web.WebView2.WinForms.dll")]        MicrosoftWebviewForms = 196,
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("Microsoft.Web.WebView2.Wpf.dll")]        MicrosoftWebviewWpfForms = 197,
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("WebView2Loader.dll")]        MicrosoftWebviewLoader = 198,
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("AxInterop.WMPLib.dll")]        MediaPlayerAxinterop = 199,
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("Interop.WMPLib.dll")]        MediaPlayerInteropwmplib = 200,
        /// <summary>
        /// Values 201–211 are Playwright and the support assemblies that follow it. Each is a
        /// separate file from the shared folder, so each needs its own member to be bundled.
        /// </summary>
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("Microsoft.Playwright.dll")]        Playwright = 201,
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("Microsoft.Bcl.AsyncInterfaces.dll")]        MicrosoftAsyncInterfaces = 202,
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("System.Buffers.dll")]        SystemBuffers = 203,
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("System.ComponentModel.Annotations.dll")]        SystemAnnotations = 204,
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("System.Memory.dll")]        SystemMemory = 205,
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("System.Numerics.Vectors.dll")]        SystemNumericVectors = 206,
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("System.Runtime.CompilerServices.Unsafe.dll")]        SystemCompilerServices = 207,
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("System.Text.Encodings.Web.dll")]        SystemTextEncodingWeb = 208,
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("System.Text.Json.dll")]        SystemTextJson = 209,
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("System.Threading.Tasks.Extensions.dll")]        SystemThreadingExtensions = 210,
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("System.ValueTuple.dll")]        SystemValueTuple = 211,
        /// <summary>
        /// Values 212–216 are imaging, colour and MIME-type libraries from the shared folder.
        /// Aforge (212) and AforgeImaging (213) are two separate files.
        /// </summary>
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("Aforge.dll")]        Aforge = 212,
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("Aforge.Imaging.dll")]        AforgeImaging = 213,
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("Colorbox.dll")]        Colorbox = 214,
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("WriteableBitmapEx.Wpf.dll")]        WriteableBitmapExtension = 215,
        [SetupFile(@"D:\Visual Studio\Projects\SetupFiles"), System.ComponentModel.Description("MimeTypesMap.dll")]        MimeTypesMap = 216,
        /// <summary>
        /// The last three members are module assemblies, and 219 is the highest value. A new member
        /// appended here would take 220 to keep the numbers contiguous. Renumbering an existing
        /// member changes what any stored integer resolves to.
        /// </summary>
        [SetupFile(@"D:\Visual Studio\Projects\Main\Desktop\Modules\QuabeRa.Modules.Ftp\bin\Release"), System.ComponentModel.Description("QuabeRa.Modules.Ftp.dll")]        FtpModule = 217,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Desktop\Common\QuabeRa.Steps\bin\Release"), System.ComponentModel.Description("QuabeRa.Steps.dll")]        Steps = 218,
        [SetupFile(@"D:\Visual Studio\Projects\Main\Desktop\Modules\QuabeRa.Modules.Wordpress\bin\Release"), System.ComponentModel.Description("QuabeRa.Modules.Wordpress.dll")]        WordpressModule = 219,


    }
}
