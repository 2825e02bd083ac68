/*
 * Insulation service choice; Program is value zero and therefore the default.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum InsulationType
    {
        [Description("Program")]
        Program,
        [Description("Hot")]
        Hot,
        [Description("Cold")]
        Cold
    }
}
