/*
 * Backing ring styles by position. TEMA_A is 0 and the default, TEMA_B is 1, NonTema is 2, and the
 * members named after shapes run from 3 to 6.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum FloatingHeadBackingRingType
    {
        [Description("TEMA Style A")]
        TEMA_A,

        [Description("TEMA Style B")]
        TEMA_B,
        [Description("Non-TEMA")]
        NonTema,
        [Description("Z")]
        Z,
        [Description("Circumferential CSkirt Type")]
        CircumferentialCSkirtType,
        [Description("Angled")]
        Angled,
        [Description("Straight")]
        Straight
    }
}
