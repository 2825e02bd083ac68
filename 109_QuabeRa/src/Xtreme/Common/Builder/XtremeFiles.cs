/*
 * Lists the DLLs an installation build ships as an enum, each member carrying one assembly's file
 * name in a Description attribute, and holds the folder where DevExpress assemblies are looked up
 * when they are not next to the running program. XtremeInstallationDetail.AddFiles walks every
 * member with Enum.GetValues and takes its file name through GetDescription. It looks for the file
 * in Application.StartupPath and, only for names containing "DevExpress", falls back to
 * DevExpressPath before adding it. Shipping another DLL means adding a member with its attribute
 * here.
 */
using System.ComponentModel;

namespace QuabeRa.Xtreme.Common.Builder
{
    public class XtremeFiles
    {
        /// <summary>
        /// Separate from the file names: each Description below is literal text with the version
        /// written in. Changing this constant alone leaves every file name and DevExpressPath as
        /// they are.
        /// </summary>
        public const string DevExpressVersion = "v18.2";

        /// <summary>
        /// Enum.GetValues returns members sorted by their implicit values, which here follow
        /// declaration order, so AddFiles adds the files in the order written. A member's name is
        /// only a label; the file that gets added is its Description text.
        /// </summary>
        public enum XtremeFilesEnum
        {
            /// <summary>
            /// DevExpress base assemblies. Each name contains "DevExpress", so AddFiles falls back
            /// to DevExpressPath for any of them not found in the startup folder.
            /// </summary>
            [Description("DevExpress.CodeParser.v18.2.dll")]
            DevExpressCodeParser,
            [Description("DevExpress.Images.v18.2.dll")]
            DevExpressImages,
            [Description("DevExpress.Charts.v18.2.Core.dll")]
            DevExpressChartsCore,
            [Description("DevExpress.BonusSkins.v18.2.dll")]
            DevExpressBonusSkins,
            [Description("DevExpress.Data.v18.2.dll")]
            DevExpressData,
            [Description("DevExpress.Docs.v18.2.dll")]
            DevExpressDocs,
            [Description("DevExpress.SpellChecker.v18.2.Core.dll")]
            DevExpressSpellChecker,
            [Description("DevExpress.Utils.v18.2.dll")]
            DevExpressUtils,
            [Description("DevExpress.Utils.v18.2.UI.dll")]
            DevExpressUtilsUI,
            [Description("DevExpress.Xpo.v18.2.dll")]
            DevExpressXpo,
            [Description("DevExpress.Persistent.Base.v18.2.dll")]
            DevExpressPersistent,
            [Description("DevExpress.Persistent.BaseImpl.v18.2.dll")]
            DevExpressPersistentImpl,
            [Description("DevExpress.PivotGrid.v18.2.Core.dll")]
            DevExpressPivotGridCore,
            [Description("DevExpress.Printing.v18.2.Core.dll")]
            DevExpressPrintingCore,
            [Description("DevExpress.RichEdit.v18.2.Core.dll")]
            DevExpressRichEditCore,
            [Description("DevExpress.RichEdit.v18.2.Export.dll")]
            DevExpressRichEditExport,
            [Description("DevExpress.Office.v18.2.Core.dll")]
            DevExpressOfficeCore,
            [Description("DevExpress.Pdf.v18.2.Core.dll")]
            DevExpressPdfCore,
            [Description("DevExpress.Pdf.v18.2.Drawing.dll")]
            DevExpressPdfDrawing,
            [Description("DevExpress.Mvvm.v18.2.dll")]
            DevExpressMvvm,
            [Description("DevExpress.Sparkline.v18.2.Core.dll")]
            DevExpressSparkline,
            [Description("DevExpress.Spreadsheet.v18.2.Core.dll")]
            DevExpressSpreadsheetCore,
            [Description("DevExpress.DataAccess.v18.2.dll")]
            DevExpressDataAccess,
            [Description("DevExpress.DataAccess.v18.2.UI.dll")]
            DevExpressDataAccessUI,
            [Description("DevExpress.Dialogs.v18.2.Core.dll")]
            DevExpressDialogsCore,
            [Description("DevExpress.ExpressApp.v18.2.dll")]
            DevExpressApp,
            [Description("DevExpress.ExpressApp.Win.v18.2.dll")]
            DevExpressAppWin,
            [Description("DevExpress.ExpressApp.Xpo.v18.2.dll")]
            DevExpressAppXpo,
            /// <summary>
            /// The Xtra control assemblies also carry the "DevExpress." prefix in their file names,
            /// so the same fallback to DevExpressPath applies to them.
            /// </summary>
            [Description("DevExpress.XtraBars.v18.2.dll")]
            XtraBars,
            [Description("DevExpress.XtraCharts.v18.2.dll")]
            XtraCharts,
            [Description("DevExpress.XtraCharts.v18.2.Wizard.dll")]
            XtraChartsWizard,
            [Description("DevExpress.XtraEditors.v18.2.dll")]
            XtraEditors,
            [Description("DevExpress.XtraDialogs.v18.2.dll")]
            XtraDialogs,
            [Description("DevExpress.XtraGrid.v18.2.dll")]
            XtraGrid,
            [Description("DevExpress.XtraLayout.v18.2.dll")]
            XtraLayout,
            [Description("DevExpress.XtraNavBar.v18.2.dll")]
            XtraNavbar,
            [Description("DevExpress.XtraPrinting.v18.2.dll")]
            XtraPrinting,
            [Description("DevExpress.XtraRichEdit.v18.2.dll")]
            XtraRichEdit,
            [Description("DevExpress.XtraRichEdit.v18.2.Extensions.dll")]
            XtraRichEditExtensions,
            [Description("DevExpress.XtraSpreadsheet.v18.2.dll")]
            XtraSpreadsheet,
            [Description("DevExpress.XtraSpellChecker.v18.2.dll")]
            XtraSpellChecker,
            [Description("DevExpress.SpellChecker.v18.2.Core.dll")]
            XtraSpellCheckerCore,
            [Description("DevExpress.XtraTreeList.v18.2.dll")]
            XtraTreeList,
            [Description("DevExpress.XtraPdfViewer.v18.2.dll")]
            XtraPdfViewer,
            [Description("DevExpress.XtraWizard.v18.2.dll")]
            XtraWizard,
            /// <summary>
            /// From here on no file name contains "DevExpress". Telerik, interop, QuabeRa and the
            /// remaining third-party files are taken only from Application.StartupPath, and no
            /// second folder is tried.
            /// </summary>
            [Description("Telerik.Windows.Controls.dll")]
            TelerikWindowsControls,
            [Description("Telerik.Windows.Controls.Input.dll")]
            TelerikWindowsControlsInput,
            [Description("Telerik.Windows.Controls.Navigation.dll")]
            TelerikWindowsControlsNavigation,
            [Description("Telerik.Windows.Data.dll")]
            TelerikWindowsData,
            [Description("Telerik.Windows.Diagrams.Core.dll")]
            TelerikDiagramCore,
            [Description("Telerik.Windows.Controls.Diagrams.dll")]
            TelerikDiagram,
            [Description("Telerik.Windows.Controls.Diagrams.Extensions.dll")]
            TelerikDiagramExtensions,
            [Description("Telerik.Windows.Controls.ImageEditor.dll")]
            TelerikImageEditor,
            /// <summary>
            /// The two Windows Media Player interop assemblies: the ActiveX wrapper and the type
            /// library interop.
            /// </summary>
            [Description("AxInterop.WMPLib.dll")]
            axinterop,
            [Description("Interop.WMPLib.dll")]
            interopwmplib,
            /// <summary>
            /// The program's own assemblies. The member names use a Tiger prefix while the files
            /// are named QuabeRa; only the file name matters to AddFiles.
            /// </summary>
            [Description("QuabeRa.Xtreme.Common.dll")]
            TigerXtremeCommon,
            [Description("QuabeRa.Data.dll")]
            TigerData,
            [Description("QuabeRa.Data.Vistadb.dll")]
            TigerDataVistaDb,
            [Description("QuabeRa.Word.dll")]
            TigerWord,            
            [Description("QuabeRa.Utils.dll")]
            TigerUtils,
            [Description("QuabeRa.Core.dll")]
            TigerCore,
            [Description("QuabeRa.Installation.dll")]
            TigerInstallation,
            [Description("QuabeRa.Images.Svg.dll")]
            TigerSvgImages,
            [Description("QuabeRa.Spreadsheet.dll")]
            TigerSpreadsheet,
            [Description("QuabeRa.Commands.dll")]
            TigerCommands,
            [Description("QuabeRa.CodeParser.dll")]
            TigerCodeParser,
            [Description("QuabeRa.Diagram.Core.dll")]
            TigerDiagramCore,
            [Description("QuabeRa.Diagram.Documents.dll")]
            TigerDiagramDocuments,
            [Description("QuabeRa.Diagram.Symbols.dll")]
            TigerDiagramSymbols,
            [Description("QuabeRa.Pdf.dll")]
            TigerPdf,
            [Description("QuabeRa.Kanban.dll")]
            TigerKanban,
            [Description("QuabeRa.ModuleBase.dll")]
            TigerModuleBase,
            /// <summary>
            /// Database engine and imaging and WPF helper libraries, all resolved from the startup
            /// folder only.
            /// </summary>
            [Description("VistaDB.4.dll")]
            VistaDb,
            [Description("Aforge.dll")]
            Aforge,
            [Description("Aforge.Imaging.dll")]
            AforgeImaging,
            [Description("Colorbox.dll")]
            Colorbox,
            [Description("WriteableBitmapEx.Wpf.dll")]
            WriteableBitmapExtension,
            [Description("Microsoft.Mshtml.dll")]
            MSHTML,
        }
        /// <summary>
        /// Fallback folder for DevExpress assemblies, used by AddFiles only when a file is missing
        /// from the startup folder. It is an absolute path on the build machine. AddFiles does not
        /// check that the file exists there, so the file is still passed to AddFile with this path.
        /// </summary>
        public static string DevExpressPath = @"C:\Program Files (x86)\DevExpress 18.2\Components\Bin\Framework";
    }
}
