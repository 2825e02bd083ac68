/*
 * Tube insert choices with None at zero, so a tube with no insert needs no assignment.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum TubeInsertType
    {
        [Description("None")]
        None,
        [Description("Twisted Tape")]
        TwistedTape,
        [Description("hiTRAN")]
        HiTran,
        [Description("User Defined")]
        UserDefined,
        [Description("Toconstruct")]
        Toconstruct,
        [Description("Internal Spiral")]
        InternalSpiral,
        [Description("Turbulator")]
        Turbulator,
        [Description("Vortex")]
        Vortex,
        /// <summary>
        /// Unknown sits at 8 in mid-list rather than at zero, so an unset value reads as None, not
        /// Unknown.
        /// </summary>
        [Description("Unknown")]
        Unknown,
        [Description("KKKfin")]
        KKKfin,
        [Description("Roll To Fit")]
        RollToFit,
        [Description("Enhanced Tubes")]
        EnhancedTubes,
        [Description("Rods")]
        Rods,
        [Description("Baskets")]
        Baskets
    }
}
