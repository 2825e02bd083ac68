/*
 * Flange facing sketch choices, numbered 0 to 17 by position. The first nine members map to
 * sketches 1a to 6, with Sketch1A as 0 and the default. The next nine describe the exchanger
 * configurations that a facing applies to.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum FacingSketch
    {
        [Description("Sketch 1a")]
        Sketch1A,

        [Description("Sketch 1b")]
        Sketch1B,

        [Description("Sketch 1c")]
        Sketch1C,

        [Description("Sketch 1d")]
        Sketch1D,

        [Description("Sketch 2")]
        Sketch2,

        [Description("Sketch 3")]
        Sketch3,

        [Description("Sketch 4")]
        Sketch4,

        [Description("Sketch 5")]
        Sketch5,

        [Description("Sketch 6")]
        Sketch6,
        /// <summary>
        /// The values continue at 9 with the applicability members, so
        /// ApplicableForSingleAndDoubleJPTE is 9 and ApplicableForSingleAndDoublePipeHE is 17.
        /// </summary>
        [Description("Applicable For Single And Double JPTE")]
        ApplicableForSingleAndDoubleJPTE,
        [Description("Applicable For Nonseized STHE")]
        ApplicableForNonseizedSTHE,
        [Description("Applicable For Nonseized Double Pipe HE")]
        ApplicableForNonseizedDoublePipeHE,
        [Description("Applicable For Seized Or Nonseized STHE")]
        ApplicableForSeizedOrNonseizedSTHE,
        [Description("Applicable For Nonvariable Floating Or Internal Head")]
        ApplicableForNonvariableFloatingOrInternalHead,
        [Description("Applicable For UTube STHE")]
        ApplicableForUTubeSTHE,
        [Description("Applicable For Single And Double Split Ring Floating Head STHE")]
        ApplicableForSingleAndDoubleSplitRingFloatingHeadSTHE,
        [Description("Applicable For Seized STHEWith Slip On Flanges")]
        ApplicableForSeizedSTHEWithSlipOnFlanges,
        [Description("Applicable For Single And Double Pipe HE")]
        ApplicableForSingleAndDoublePipeHE
    }
}
