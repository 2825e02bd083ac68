/*
 * Channel construction options numbered 0 to 9 by position. Program is 0 and so the default,
 * CoveredCylinder is 1 and Full is 9; reordering the list changes every integer behind these
 * names.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum ChannelType
    {
        [Description("Program")]
        Program,

        [Description("Covered cylinder")]
        CoveredCylinder,

        [Description("Concentric cone")]
        ConcentricCone,

        [Description("Eccentric cone")]
        EccentricCone,

        [Description("Flanged cylinder")]
        FlangedCylinder,
        [Description("Revcover")]
        Revcover,
        [Description("Welded")]
        Welded,
        [Description("Bolted With Gasket")]
        BoltedWithGasket,
        [Description("Bolted With Integral Tubesheet")]
        BoltedWithIntegralTubesheet,
        [Description("Full")]
        Full
    }
}
