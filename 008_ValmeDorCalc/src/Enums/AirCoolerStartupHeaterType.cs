/*
 * Startup heater types. Program is 0 and the default, and None sits at 3, so zero does not mean
 * none.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum AirCoolerStartupHeaterType
    {
        [Description("Program")]
        Program,

        [Description("Space heater")]
        SpaceHeater,

        [Description("Heating coil")]
        HeatingCoil,

        [Description("None")]
        None,
        [Description("Electric")]
        Electric
    }
}
