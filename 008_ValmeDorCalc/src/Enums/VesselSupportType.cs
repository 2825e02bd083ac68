/*
 * Vessel support kinds: Saddles is zero and the default, then Skirt, Legs and Lugs.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum VesselSupportType
    {
        [Description("Saddles")]
        Saddles,
        [Description("Skirt")]
        Skirt,
        [Description("Legs")]
        Legs,
        [Description("Lugs")]
        Lugs
    }
}
