/*
 * Support structure choices; Shared and Unshared carry explanatory display text about bays, and
 * Shared is zero, the default.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum SupportStructureType
    {
        [Description("Shared - bays share column supports")]
        Shared,
        [Description("Unshared - each bay is stand alone")]
        Unshared,
        [Description("Pipe Rack")]
        PipeRack,
        [Description("Open Steel")]
        OpenSteel,
        [Description("Cooling 211")]
        Cooling_211
    }
}
