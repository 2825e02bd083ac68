/*
 * Drum services numbered 0 to 4 by position. SurgeDrum is 0 and the default, and Other is last at
 * 4.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum DrumType
    {
        [Description("Surge Drum")]
        SurgeDrum,

        [Description("Vapor liquid separator")]
        VaporLiquidSeparator,

        [Description("Liquid liquid separator")]
        LiquidLiquidSeparator,

        [Description("Vapor liquid liquid separator")]
        VaporLiquidLiquidSeparator,

        [Description("Other")]
        Other
    }
}
