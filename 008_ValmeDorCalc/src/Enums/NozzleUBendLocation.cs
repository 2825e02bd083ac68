/*
 * Nozzle placement relative to a U-bend, plus pitch length choices, Elliptical, TangentAtTubesheet
 * and End_To_End, all in one list with Program at zero.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum NozzleUBendLocation
    {
        [Description("Program")]
        Program,
        [Description("At U-bend")]
        AtUBend,
        [Description("Before U-bend")]
        BeforeUBend,
        [Description("After U-bend")]
        AfterUBend,
        [Description("At rear head")]
        AtRearHead,
        /// <summary>
        /// ShortertLongPitch through LongerShortPitch pair shorter or longer with long or short
        /// pitch, taking values 5 to 8.
        /// </summary>
        [Description("Shortert Long Pitch")]
        ShortertLongPitch,
        [Description("Shortert Short Pitch")]
        ShortertShortPitch,
        [Description("Longer Long Pitch")]
        LongerLongPitch,
        [Description("Longer Short Pitch")]
        LongerShortPitch,
        [Description("Elliptical")]
        Elliptical,
        [Description("Tangent At Tubesheet")]
        TangentAtTubesheet,
        [Description("End To End")]
        End_To_End,
        [Description("Other")]
        Other
    }
}
