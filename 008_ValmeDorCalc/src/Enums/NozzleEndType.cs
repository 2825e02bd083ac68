/*
 * Nozzle end choices; the Stub member shows as Stub End, and Program is the zero default.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum NozzleEndType
    {
        [Description("Program")]
        Program,
        [Description("Flange")]
        Flange,
        [Description("Stub End")]
        Stub,
        [Description("Cap")]
        Cap
    }
}
