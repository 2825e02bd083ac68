/*
 * Mounting beam options with display texts; Program is value zero and so the default, and leading
 * underscores let two names begin with digits.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum HorizontalMountingBeamRequirement
    {
        [Description("Program")]
        Program,
        [Description("Provided by Fabricator")]
        ProvidedByFabricator,
        [Description("Provided by Others")]
        ProvidedByOthers,
        [Description("None")]
        None,
        [Description("Both214 And58")]
        Both214And58,
        [Description("214 On Top Only")]
        _214OnTopOnly,
        [Description("12 And Or Two Steel Restraining Channel")]
        _12AndOrTwoSteelRestrainingChannel
    }
}
