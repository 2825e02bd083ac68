/*
 * Tube surface and manufacture types in one list, mixing fin styles, internal enhancements and
 * product routes such as Welded and Extruded; Plain is zero and the default, and values run from 0
 * to 23.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum TubeType
    {
        [Description("Plain")]
        Plain,
        [Description("Low Fin")]
        LowFin,
        [Description("High Fin")]
        HighFin,
        [Description("UOP High Flux")]
        UopHighFlux,
        [Description("Twisted Tube")]
        TwistedTube,
        /// <summary>
        /// UserDefined at 5 and Custom at 11 are separate members with different values.
        /// </summary>
        [Description("User Defined")]
        UserDefined,
        [Description("UOP High Cond")]
        UopHighCond,
        [Description("Internal Enhanced")]
        InternalEnhanced,
        [Description("Smooth2fins")]
        Smooth2fins,
        [Description("Spiral Finned")]
        SpiralFinned,
        [Description("Machined Internal Enhanced")]
        MachinedInternalEnhanced,
        [Description("Custom")]
        Custom,
        [Description("Nougaud Type")]
        NougaudType,
        [Description("Reverse Nougaud Type")]
        ReverseNougaudType,
        [Description("UFin Type")]
        UFinType,
        [Description("Microfin")]
        Microfin,
        [Description("Corrugated")]
        Corrugated,
        [Description("Finned")]
        Finned,
        /// <summary>
        /// SeamlessWelded, Welded, Extruded and SeamlessExtruded, in 18 to 23 with UGrooved and
        /// Solid between, describe how the tube is made rather than its surface.
        /// </summary>
        [Description("Seamless Welded")]
        SeamlessWelded,
        [Description("Welded")]
        Welded,
        [Description("Extruded")]
        Extruded,
        [Description("UGrooved")]
        UGrooved,
        [Description("Solid")]
        Solid,
        [Description("Seamless Extruded")]
        SeamlessExtruded
    }
}
