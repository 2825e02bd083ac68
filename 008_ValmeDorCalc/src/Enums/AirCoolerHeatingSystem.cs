/*
 * Two heating system placements: HeatingCoilAboveFans at 0 and SpaceHeaterBelowFans at 1.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum AirCoolerHeatingSystem
    {
        [Description("Heating coils above fans")]
        HeatingCoilAboveFans,

        [Description("Space heaters below fans")]
        SpaceHeaterBelowFans
    }
}
