/*
 * Split choices by position. Program is 0 and the default while None is 1, so an unassigned value
 * does not mean no split.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum HeaderBoxSplit
    {
        [Description("Program")]
        Program,

        [Description("None")]
        None,

        [Description("One Split")]
        OneSplit,

        [Description("Two Splits")]
        TwoSplits,
        [Description("XNozzle")]
        XNozzle,
        [Description("Three Split")]
        ThreeSplit
    }
}
