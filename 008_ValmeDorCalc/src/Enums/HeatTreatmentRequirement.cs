/*
 * Program is 0 and the default; Yes, No and Original follow at 1 to 3.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum HeatTreatmentRequirement
    {
        [Description("Program")]
        Program,

        [Description("Yes")]
        Yes,

        [Description("No")]
        No,
        [Description("Original")]
        Original
    }
}
