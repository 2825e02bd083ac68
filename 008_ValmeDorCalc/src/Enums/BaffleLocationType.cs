/*
 * Baffle position roles: flow baffle (0, the default), full support, or NTIW baffle.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum BaffleLocationType
    {
        [Description("Baffle")]
        FlowBaffle,

        [Description("Full support")]
        FullSupport,

        [Description("NTIW baffle")]
        NTIWBaffle
    }
}
