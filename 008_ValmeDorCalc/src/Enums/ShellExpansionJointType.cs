using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    /// <summary>
    /// Program is zero and None has its own value, so the two are told apart; FlangedAndFlued
    /// is 1 and Bellows is 2.
    /// </summary>
    public enum ShellExpansionJointType
    {
        [Description("Program")]
        Program,
        [Description("None")]
        None = 6,
        [Description("Flanged and Flued")]
        FlangedAndFlued = 1,
        [Description("Bellows")]
        Bellows,
        [Description("Fixed")]
        Fixed = 3,
        [Description("Yes")]
        Yes = 4,
        [Description("Sliding")]
        Sliding = 5
    }
}
