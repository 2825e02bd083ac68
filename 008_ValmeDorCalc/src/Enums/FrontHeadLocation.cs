/*
 * Top is 0 and thus the default; Bottom, Left and Right take 1 to 3.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum FrontHeadLocation
    {
        [Description("Top")]
        Top,

        [Description("Bottom")]
        Bottom,

        [Description("Left")]
        Left,

        [Description("Right")]
        Right
    }
}
