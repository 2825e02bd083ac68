/*
 * High fin types by position. Embedded is 0 and the default, and None is last at 7, so zero does
 * not mean no fins.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum HighFinType
    {
        [Description("Embedded")]
        Embedded,

        [Description("Tension Wound")]
        TensionWound,

        [Description("Tension Wound Overlapped")]
        TensionWoundOverlapped,

        [Description("Extruded")]
        Extruded,
        [Description("Serrated")]
        Serrated,
        [Description("Studded")]
        Studded,
        [Description("Welded")]
        Welded,
        [Description("None")]
        None
    }
}
