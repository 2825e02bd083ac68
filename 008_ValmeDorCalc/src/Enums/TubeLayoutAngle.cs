/*
 * Tube layout patterns; display texts give the angle, so Triangular shows as 30° and Square as
 * 90°.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum TubeLayoutAngle
    {
        [Description("30° Triangle")]
        Triangular,
        [Description("45° Square")]
        RotatedSquare,
        [Description("60° Triangle")]
        RotatedTriangular,
        [Description("90° Square")]
        Square
    }
}
