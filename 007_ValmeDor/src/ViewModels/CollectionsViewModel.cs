/*
 * Enumerations used by view models for contact roles, lining kinds, message categories, report
 * kinds and tubesheet calculation cases; the Description attributes carry readable labels that can
 * differ from member names, as "Weld Overlay" does for WeldOverlay.
 */
using System.ComponentModel;
using ValmeDor.Calc.Enums;
using NLog;

namespace ValmeDor.ViewModels
{
    public enum ContactPersonTypes
    {
        Sales,
        Procurement
    }

    public enum LiningType
    {
        [Description("Clad")]
        Clad,

        [Description("Weld Overlay")]
        WeldOverlay,
    }

    public enum MessageTypes
    {
        Info,
        Input,
        Design,
        Warning,
        Code,
        XchangerSuiteFile
    }

    public enum ReportTypes
    {
        [Description("Shell and Tube Sales Quotation")]
        ShellTubeSalesQuotation,

        [Description("Purchase Quotation")]
        PurchaseQuotation,

        [Description("Air Cooler Sales Quotation")]
        AirCoolerSalesQuotation,
    }

    public enum TubesheetCodeCalcTypes
    {
        UTube,
        FloatingTubesheet,
        FixedTubesheet
    }
}
