using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    /// <summary>
    /// Program and None both equal zero, so they cannot be told apart at runtime; FlangedAndFlued
    /// is 1 and Bellows is 2.
    /// </summary>
    public enum ShellExpansionJointType
    {
        [Description("Program")]
        Program,
        [Description("None")]
        None = 0,
        [Description("Flanged and Flued")]
        FlangedAndFlued,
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
