/*
 * Pipeline balancing choice: Program at zero, then Nonsymmetrical as 1 and Symmetrical as 2.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum PipelineBalancingType
    {
        [Description("Program")]
        Program,
        [Description("Nonsymmetrical")]
        Nonsymmetrical,
        [Description("Symmetrical")]
        Symmetrical
    }
}
