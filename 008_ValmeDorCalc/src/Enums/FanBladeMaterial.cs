/*
 * Aluminum is 0 and the default; FiberReinforcedPlastic, labelled FRP, is 1.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum FanBladeMaterial
    {
        [Description("Aluminum")]
        Aluminum,

        [Description("FRP")]
        FiberReinforcedPlastic
    }
}
