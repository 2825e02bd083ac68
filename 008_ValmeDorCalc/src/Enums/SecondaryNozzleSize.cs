/*
 * Secondary nozzle choices mixing sizes, OneInch and TwoInch shown with their DN equivalents, with
 * style words such as Standard and Nubbin; None is the zero default.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum SecondaryNozzleSize
    {
        [Description("None")]
        None,
        [Description("1 Inch (25 DN)")]
        OneInch,
        [Description("2 Inch (50 DN)")]
        TwoInch,
        [Description("Welded Coupling1 Inch")]
        WeldedCoupling1Inch,
        [Description("Standard")]
        Standard,
        [Description("Nubbin")]
        Nubbin,
        [Description("Sripped")]
        Sripped
    }
}
