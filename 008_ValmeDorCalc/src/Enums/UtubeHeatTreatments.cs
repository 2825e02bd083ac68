/*
 * Heat treatment choice for U-tubes, with Program as the zero default.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum UtubeHeatTreatments
    {
        [Description("Program")]
        Program,
        [Description("Yes")]
        Yes,
        [Description("No")]
        No
    }
}
