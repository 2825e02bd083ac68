/*
 * ForcedDraft is 0 and the default; InducedDraft is 1.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum FanArrangement
    {
        [Description("Forced draft")]
        ForcedDraft,

        [Description("Induced draft")]
        InducedDraft
    }
}
