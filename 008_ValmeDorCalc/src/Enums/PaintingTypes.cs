/*
 * Painting choices; Program is zero, and None, value 1, is a separate explicit choice from it.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum PaintingTypes
    {
        [Description("Program")]
        Program,
        [Description("None")]
        None,
        [Description("Prime")]
        Prime,
        [Description("Prime and Paint")]
        PrimeAndPaint,
    }
}
