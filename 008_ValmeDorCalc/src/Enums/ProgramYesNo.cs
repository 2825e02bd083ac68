/*
 * Yes or no choice with a leading Program value, which is the zero default.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum ProgramYesNo
    {
        [Description("Program")]
        Program,
        [Description("Yes")]
        Yes,
        [Description("No")]
        No
    }
}
