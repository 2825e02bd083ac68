using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    /// <summary>
    /// Tube insert kind; None, at zero, is the default value.
    /// </summary>
    public enum TubeInsertType
    {
        [Description("None")]
        None,
        [Description("Twisted Tape")]
        TwistedTape,
        [Description("hiTRAN")]
        HiTran,
        [Description("User Defined")]
        UserDefined
    }
}
