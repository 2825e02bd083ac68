/*
 * Bundle slope options numbered 0 to 7 by position. Program is 0 and so is the default; inserting
 * a member before the end would renumber every later one.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum AirCoolerBundleSlopeConfig
    {
        [Description("Program")]
        Program,

        [Description("None")]
        None,

        [Description("Slope entire bundle")]
        SlopeEntireBundle,

        [Description("Slope last tubepass")]
        SlopeLastTubepass,
        [Description("Commerce Bar")]
        CommerceBar,
        [Description("Left To Right")]
        LeftToRight,
        [Description("Right To Left")]
        RightToLeft,
        [Description("Uniform")]
        Uniform
    }
}
