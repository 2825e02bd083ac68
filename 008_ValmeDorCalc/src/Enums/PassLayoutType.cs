/*
 * Tube pass layout patterns with Program at zero; each base pattern has a rotated counterpart.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum PassLayoutType
    {
        [Description("Program")]
        Program,
        [Description("Quadrant")]
        Quadrant,
        [Description("Mixed (Type A)")]
        MixedTypeA,
        [Description("Ribbon")]
        Ribbon,
        [Description("Rotated Quadrant")]
        RotatedQuadrant,
        [Description("Rotated Mixed (Type A)")]
        RotatedMixedTypeA,
        [Description("Rotated Ribbon")]
        RotatedRibbon,
        /// <summary>
        /// Mixed types B and C and their rotated forms follow the first rotated group, so numbers
        /// do not pair base and rotated patterns: MixedTypeB is 7 while RotatedMixedTypeA is 5.
        /// </summary>
        [Description("Mixed (Type B)")]
        MixedTypeB,
        [Description("Mixed (Type C)")]
        MixedTypeC,
        [Description("Rotated Mixed (Type B)")]
        RotatedMixedTypeB,
        [Description("Rotated Mixed (Type C)")]
        RotatedMixedTypeC
        
    }
}
