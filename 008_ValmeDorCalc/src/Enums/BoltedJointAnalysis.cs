/*
 * Bolted joint analysis choices by position. Program is 0 and the default, and None at 2 is a real
 * choice, not the zero value.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum BoltedJointAnalysis
    {
        [Description("Program")]
        Program,

        [Description("PCC-1 Appendix O - Joint Component")]
        Pcc1AppendixOJointComponent,

        [Description("None")]
        None,
        [Description("Standard")]
        Standard,
        [Description("Full Face")]
        FullFace,
        [Description("Other")]
        Other
    }
}
