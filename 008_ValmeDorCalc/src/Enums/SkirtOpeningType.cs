/*
 * Kinds of skirt opening; Nozzle is zero and so the default.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum SkirtOpeningType
    {
        [Description("Nozzle")]
        Nozzle,
        [Description("Manway")]
        Manway,
        [Description("Vent")]
        Vent
    }
}
