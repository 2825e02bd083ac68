/*
 * Vessel kinds with Drum at zero, Column at 1 and Custom at 2.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum VesselType
    {
        [Description("Drum")]
        Drum,
        [Description("Column")]
        Column,
        [Description("Custom")]
        Custom
    }
}
