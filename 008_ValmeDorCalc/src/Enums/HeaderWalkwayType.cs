/*
 * Walkway layouts numbered 0 to 5. None is 0 and so the default, and ThroughBundle is last at 5.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum HeaderWalkwayType
    {
        [Description("None")]
        None,

        [Description("One Header")]
        OneHeader,

        [Description("Headers")]
        Headers,

        [Description("Headers and one side")]
        HeadersAndOneSide,

        [Description("Headers and two sides")]
        HeadersAndTwoSides,
        [Description("Through Bundle")]
        ThroughBundle
    }
}
