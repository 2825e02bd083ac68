/*
 * Recirculation duct routing options at positions 0 to 3, with Program first and therefore the
 * default.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum AirRecirculationDuctType
    {
        [Description("Program")]
        Program,

        [Description("Over one side")]
        OverOneSide,

        [Description("Over both sides")]
        OverBothSides,
        [Description("Type3")]
        Type3
    }
}
