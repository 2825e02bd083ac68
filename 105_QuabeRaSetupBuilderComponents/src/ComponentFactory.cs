/*
 * Maps each file a setup installs to a member of a nested enum, with the file name stored in that
 * member's DescriptionAttribute. The DevExpress and TextControl names are built at compile time
 * from two version constants, so one constant edit renames a whole family. The class has no
 * methods or state; reading a file name means fetching the DescriptionAttribute from the enum
 * field through reflection. In every enum the first member is 0, so default(T) and an
 * uninitialised field resolve to a real file.
 */
using System.ComponentModel;

namespace QuabeRa.SetupBuilder.Components
{
    /// <summary>
    /// Only a container for constants and nested enums; it has no fields or methods to instantiate
    /// for.
    /// </summary>
    public class ComponentFactory
    {
        /// <summary>
        /// Concatenated into every DevExpressDefault and ExpressApp description, e.g. Data becomes
        /// "DevExpress.Data.v9.2.dll". It must stay const, because attribute arguments have to be
        /// compile-time constants.
        /// </summary>
        private const string DevExpressVersion = "v9.2";
        /// <summary>
        /// Placed between the "tx" prefix and each suffix, e.g. TxPdf becomes "tx151pdf.dll". It is
        /// a string, so the digits are copied as text, not formatted as a number.
        /// </summary>
        private const string TextControlVersion = "151";

        /// <summary>
        /// Values run from 0 to 34 with no gaps or duplicates, so any int in that range casts to
        /// exactly one member. A new member should take 35 so existing numbers keep their files.
        /// </summary>
        public enum DevExpressDefault {
            // Fields
            [Description("DevExpress.BonusSkins." + DevExpressVersion + ".dll")]
            BonusSkins = 0,
            [Description("DevExpress.Data." + DevExpressVersion + ".dll")]
            Data = 1,
            [Description("DevExpress.OfficeSkins." + DevExpressVersion + ".dll")]
            OfficeSkins = 2,
            [Description("DevExpress.Utils." + DevExpressVersion + ".dll")]
            Utils = 3,
            [Description("DevExpress.XtraBars." + DevExpressVersion + ".dll")]
            Bars = 4,
            [Description("DevExpress.XtraEditors." + DevExpressVersion + ".dll")]
            Editors = 5,
            [Description("DevExpress.XtraLayout." + DevExpressVersion + ".dll")]
            Layout = 6,
            [Description("DevExpress.XtraNavBar." + DevExpressVersion + ".dll")]
            Navbar = 7,
            /// <summary>
            /// Sub-assembly suffixes come after the version, so this member yields
            /// "DevExpress.XtraGauges.v9.2.Core.dll". The file is set by the attribute, not by the
            /// member name.
            /// </summary>
            [Description("DevExpress.XtraGauges." + DevExpressVersion + ".Core.dll")]
            Gauges = 8,
            [Description("DevExpress.XtraGauges." + DevExpressVersion + ".Win.dll")]
            GaugesCore = 9,
            [Description("DevExpress.XtraGauges." + DevExpressVersion + ".Presets.dll")]
            GaugesPresets = 10,
            [Description("DevExpress.XtraPrinting." + DevExpressVersion + ".dll")]
            Printing = 11,
            [Description("DevExpress.XtraReports." + DevExpressVersion + ".dll")]
            Reports = 12,
            [Description("DevExpress.XtraRichEdit." + DevExpressVersion + ".dll")]
            RichtText = 13,
            [Description("DevExpress.XtraRichEdit." + DevExpressVersion + ".Extensions.dll")]
            RichtTextExtensions = 14,
            [Description("DevExpress.XtraRichEdit." + DevExpressVersion + ".Printing.dll")]
            RichtTextPrinting = 15,
            [Description("DevExpress.XtraSpellChecker." + DevExpressVersion + ".dll")]
            SpellChecker = 16,
            [Description("DevExpress.XtraSpellChecker." + DevExpressVersion + ".Core.dll")]
            SpellCheckerCore = 17,
            [Description("DevExpress.XtraTreeList." + DevExpressVersion + ".dll")]
            TreeList = 18,
            [Description("DevExpress.XtraWizard." + DevExpressVersion + ".dll")]
            Wizard = 19,
            /// <summary>
            /// Charts core keeps the plain DevExpress.Charts prefix without "Xtra", unlike the
            /// other chart entries below it.
            /// </summary>
            [Description("DevExpress.Charts." + DevExpressVersion + ".Core.dll")]
            ChartsCore = 20,
            [Description("DevExpress.XtraCharts." + DevExpressVersion + ".dll")]
            Charts = 21,
            [Description("DevExpress.XtraCharts." + DevExpressVersion + ".UI.dll")]
            ChartsUI = 22,
            [Description("DevExpress.XtraGrid." + DevExpressVersion + ".dll")]
            Grid = 23,
            [Description("DevExpress.XtraPivotGrid." + DevExpressVersion + ".Core.dll")]
            PivotGridCore = 24,
            [Description("DevExpress.XtraPivotGrid." + DevExpressVersion + ".dll")]
            PivotGrid = 25,
            [Description("DevExpress.XtraVerticalGrid." + DevExpressVersion + ".dll")]
            VerticalGrid = 26,
            [Description("DevExpress.XtraScheduler." + DevExpressVersion + ".Core.dll")]
            ScheduleCore = 27,
            [Description("DevExpress.XtraScheduler." + DevExpressVersion + ".dll")]
            Schedule = 28,
            [Description("DevExpress.XtraScheduler." + DevExpressVersion + ".Extensions.dll")]
            ScheduleExtensions = 29,
            [Description("DevExpress.XtraScheduler." + DevExpressVersion + ".iCalendarExchange.dll")]
            ScheduleCalendar = 30,
            [Description("DevExpress.XtraScheduler." + DevExpressVersion + ".OutlookExchange.dll")]
            ScheduleOutlook = 31,
            [Description("DevExpress.XtraScheduler." + DevExpressVersion + ".VCalendarExchange.dll")]
            ScheduleVCalendar = 32,
            [Description("DevExpress.XtraScheduler." + DevExpressVersion + ".Reporting.dll")]
            ScheduleReporting = 33,
            [Description("DevExpress.Xpo." + DevExpressVersion + ".dll")]
            XPO = 34
        }

        /// <summary>
        /// Values run from 0 to 23 with no gaps. Platform-specific modules put ".Win" before the
        /// version, e.g. PivotChartWin gives "DevExpress.ExpressApp.PivotChart.Win.v9.2.dll".
        /// </summary>
        public enum ExpressApp {
            // Fields
            [Description("DevExpress.ExpressApp.AuditTrail." + DevExpressVersion + ".dll")]
            AuditTrail = 0,
            [Description("DevExpress.ExpressApp.CloneObject." + DevExpressVersion + ".dll")]
            CloneObject = 1,
            [Description("DevExpress.ExpressApp.ConditionalFormatting." + DevExpressVersion + ".dll")]
            ConditionalFormatting = 2,
            [Description("DevExpress.ExpressApp.FileAttachment.Win." + DevExpressVersion + ".dll")]
            FileAttachment = 3,
            [Description("DevExpress.ExpressApp.Images." + DevExpressVersion + ".dll")]
            Images = 4,
            [Description("DevExpress.ExpressApp.Objects." + DevExpressVersion + ".dll")]
            Objects = 5,
            [Description("DevExpress.ExpressApp.PivotChart." + DevExpressVersion + ".dll")]
            PivotChart = 6,
            [Description("DevExpress.ExpressApp.PivotChart.Win." + DevExpressVersion + ".dll")]
            PivotChartWin = 7,
            [Description("DevExpress.ExpressApp.Printing.Win." + DevExpressVersion + ".dll")]
            Printing = 8,
            [Description("DevExpress.ExpressApp.Reports." + DevExpressVersion + ".dll")]
            Reports = 9,
            [Description("DevExpress.ExpressApp.Reports.Win." + DevExpressVersion + ".dll")]
            ReportsWin = 10,
            [Description("DevExpress.ExpressApp.RibbonUI.Win." + DevExpressVersion + ".dll")]
            RibbonUI = 11,
            [Description("DevExpress.ExpressApp.Scheduler." + DevExpressVersion + ".dll")]
            Scheduler = 12,
            [Description("DevExpress.ExpressApp.Scheduler.Win." + DevExpressVersion + ".dll")]
            SchedulerWin = 13,
            [Description("DevExpress.ExpressApp.Security." + DevExpressVersion + ".dll")]
            Security = 14,
            [Description("DevExpress.ExpressApp.TreeListEditors." + DevExpressVersion + ".dll")]
            TreeList = 15,
            [Description("DevExpress.ExpressApp.TreeListEditors.Win." + DevExpressVersion + ".dll")]
            TreeListWin = 16,
            /// <summary>
            /// The member shares the enum's name, which C# allows because it is referenced as
            /// ExpressApp.ExpressApp. Its file has no module segment:
            /// "DevExpress.ExpressApp.v9.2.dll".
            /// </summary>
            [Description("DevExpress.ExpressApp." + DevExpressVersion + ".dll")]
            ExpressApp = 17,
            [Description("DevExpress.ExpressApp.Validation." + DevExpressVersion + ".dll")]
            Validation = 18,
            [Description("DevExpress.ExpressApp.Validation.Win." + DevExpressVersion + ".dll")]
            ValidationWin = 19,
            [Description("DevExpress.ExpressApp.ViewVariantsModule." + DevExpressVersion + ".dll")]
            ViewVariants = 20,
            [Description("DevExpress.ExpressApp.Win." + DevExpressVersion + ".dll")]
            ExpressAppWin = 21,
            /// <summary>
            /// This entry sits under the DevExpress.Persistent prefix instead of
            /// DevExpress.ExpressApp, but still takes the shared version.
            /// </summary>
            [Description("DevExpress.Persistent.Base." + DevExpressVersion + ".dll")]
            PersistentBase = 22,
            [Description("DevExpress.ExpressApp.HtmlPropertyEditor.Win." + DevExpressVersion + ".dll")]
            HTMLPropertyEditor = 23
        }

        /// <summary>
        /// Mixes .dll, .flt and .ini files, and the suffix is appended straight after the version
        /// with no dot, so TxBmp gives "tx151bmp.flt". Values run from 0 to 19 and the trailing
        /// comma after the last member is legal.
        /// </summary>
        public enum TextControl {
            [Description("tx" + TextControlVersion + ".dll")]
            Tx = 0,
            [Description("tx" + TextControlVersion + "bmp.flt")]
            TxBmp = 1,
            [Description("tx" + TextControlVersion + "css.dll")]
            TxCss = 2,
            [Description("tx" + TextControlVersion + "doc.dll")]
            TxDoc = 3,
            [Description("tx" + TextControlVersion + "dox.dll")]
            TxDox = 4,
            [Description("tx" + TextControlVersion + "gif.flt")]
            TxGif = 5,
            [Description("tx" + TextControlVersion + "htm.dll")]
            TxHtm = 6,
            [Description("tx" + TextControlVersion + "ic.dll")]
            TxIc = 7,
            /// <summary>
            /// A configuration file, not a binary: "tx151ic.ini".
            /// </summary>
            [Description("tx" + TextControlVersion + "ic.ini")]
            txIcIni = 8,
            [Description("tx" + TextControlVersion + "jpg.flt")]
            TxJpg = 9,
            [Description("tx" + TextControlVersion + "pdf.dll")]
            TxPdf = 10,
            [Description("tx" + TextControlVersion + "png.flt")]
            TxPng = 11,
            [Description("tx" + TextControlVersion + "rtf.dll")]
            TxRtf = 12,
            [Description("tx" + TextControlVersion + "tif.flt")]
            TxTif = 13,
            [Description("tx" + TextControlVersion + "tls.dll")]
            TxTls = 14,
            [Description("tx" + TextControlVersion + "wmf.flt")]
            TxWmf = 15,
            [Description("tx" + TextControlVersion + "wnd.dll")]
            TxWnd = 16,
            [Description("tx" + TextControlVersion + "xml.dll")]
            TxXml = 17,
            /// <summary>
            /// This and the next member are fixed names without TextControlVersion, so changing the
            /// constant leaves them unchanged.
            /// </summary>
            [Description("TXTextControl.dll")]
            TxControl = 18,
            [Description("txpdf.dll")]
            TxPdfDll = 19,
        }

        /// <summary>
        /// Inside ComponentFactory the simple name Microsoft binds to this enum before the
        /// Microsoft namespace, so code added in this class that needs that namespace has to write
        /// global::Microsoft.
        /// </summary>
        public enum Microsoft {
            // Fields
            [Description("Microsoft.VisualStudio.DebuggerVisualizers.dll")]
            VisualDebugger = 0
        }

        /// <summary>
        /// A single fixed file name with no version constant; value 0 is its only member.
        /// </summary>
        public enum VistaDB {
            // Fields
            [Description("VistaDB.NET20.dll")]
            VistaDatabase = 0
        }

        /// <summary>
        /// One fixed library name, so default(ImageDraw) is this member.
        /// </summary>
        public enum ImageDraw {
            // Fields
            [Description("Neodynamic.SDK.ImageDraw.dll")]
            ImageDrawDLL = 0
        }

        /// <summary>
        /// Each locale has an .aff and a .dic file, with the .aff on the even value and the .dic on
        /// the next odd one. The k-th locale uses 2k and 2k+1, e.g. en_CA is k=2, giving EnCaAff=4
        /// and EnCaDic=5.
        /// </summary>
        public enum SpellingDictionaries {
            // Fields
            [Description("en_US.aff")]
            EnUsAff = 0,
            [Description("en_US.dic")]
            EnUsDic = 1,
            [Description("en_AU.aff")]
            EnAuAff = 2,
            [Description("en_AU.dic")]
            EnAuDic = 3,
            [Description("en_CA.aff")]
            EnCaAff = 4,
            [Description("en_CA.dic")]
            EnCaDic = 5,
            [Description("en_GB.aff")]
            EnGbAff = 6,
            [Description("en_GB.dic")]
            EnGbDic = 7,
        }

        /// <summary>
        /// No explicit value is given, so ChilkatDotNet gets 0 by the language default. Any member
        /// added after it gets 1 unless numbered explicitly.
        /// </summary>
        public enum Chilkat {
            [Description("ChilkatDotNet2.dll")]
            ChilkatDotNet,
        }
    }
}
