/*
 * Fabrication scope choices; CompleteUnit is 0 and therefore the default value.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum AirCoolerFabricationScope
    {
        [Description("Complete Unit")]
        CompleteUnit,

        [Description("New Bundle")]
        NewBundle,
        [Description("Exclude Fin Tube")]
        ExcludeFinTube
    }
}
