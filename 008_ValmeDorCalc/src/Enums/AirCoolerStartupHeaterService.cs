/*
 * Startup heater media numbered 0 to 4; Program, at 0, is what an enum field holds before it is
 * assigned.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum AirCoolerStartupHeaterService
    {
        [Description("Program")]
        Program,

        [Description("Electric")]
        Electric,

        [Description("Propylene Glycol")]
        PropyleneGlycol,

        [Description("Steam")]
        Steam,

        [Description("Other Fluid")]
        OtherFluid
    }
}
