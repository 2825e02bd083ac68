/*
 * Nozzle construction and dimensioning options in one flat list, covering neck and barrel styles,
 * sizing words, dimensioning references, stub supply variants and reinforcement choices, with
 * Program at zero; values follow declaration order from 0 to 28.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum NozzleType
    {
        [Description("Program")]
        Program,
        [Description("Weld Neck")]
        WeldNeck,
        [Description("Slip On")]
        SlipOn,
        [Description("Long Weld Neck")]
        LongWeldNeck,
        [Description("Heavy Barrel")]
        HeavyBarrel,
        [Description("I1 Barrel")]
        I1Barrel,
        [Description("I2 Barrel")]
        I2Barrel,
        [Description("I3 Barrel")]
        I3Barrel,
        [Description("Equal Barrel")]
        EqualBarrel,
        [Description("Swage")]
        Swage,
        [Description("Small")]
        Small,
        [Description("Large")]
        Large,
        [Description("Creeping")]
        Creeping,
        [Description("Salamander")]
        Salamander,
        /// <summary>
        /// DrawingDimension and DrawingDimensionFromTangent, 14 and 15, describe how a length is
        /// measured rather than a neck style, yet share the same numbering.
        /// </summary>
        [Description("Drawing Dimension")]
        DrawingDimension,
        [Description("Drawing Dimension From Tangent")]
        DrawingDimensionFromTangent,
        [Description("Existing")]
        Existing,
        [Description("Stub")]
        Stub,
        [Description("Stub By Others")]
        StubByOthers,
        [Description("Stub Blinded By Others")]
        StubBlindedByOthers,
        [Description("Blind Stack Furnished")]
        BlindStackFurnished,
        [Description("From Component")]
        FromComponent,
        [Description("To Standard Flush")]
        ToStandardFlush,
        [Description("To Standard Self")]
        ToStandardSelf,
        [Description("To Standard Outward")]
        ToStandardOutward,
        [Description("To Exact")]
        ToExact,
        [Description("From Exact")]
        FromExact,
        /// <summary>
        /// ReinforcingPad and SelfReinforced, 27 and 28, close the list; adding members before them
        /// would renumber both.
        /// </summary>
        [Description("Reinforcing Pad")]
        ReinforcingPad,
        [Description("Self Reinforced")]
        SelfReinforced
    }
}
