/*
 * Baffle styles with power-of-two values but no Flags attribute, so a combined value prints as a
 * number rather than as a list of names.
 */
using System;
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum BaffleType
    {
        [Description("Single segmental")]
        SingleSegmental = 1 << 0,

        [Description("Double segmental")]
        DoubleSegmental = 1 << 2,

        [Description("NTIW")]
        NoTubesInWindow = 1 << 3,

        [Description("Full supports")]
        FullSupports = 1 << 4,

        [Description("Helical")]
        Helical = 1 << 5,

        /// <summary>
        /// None is 64, not zero; default(BaffleType) is 0, which matches no member.
        /// </summary>
        [Description("None")]
        None = 1 << 6,
        [Description("Disc and Donut ODF")]
        DiscAndDonutOdf = 1 << 7,
        [Description("No Tell")]
        NoTell = 1 << 8
    }
}
