/*
 * Selects whether labor results are given as hours or as cost.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum LaborResultType
    {
        [Description("Hours")]
        Hours,
        [Description("Cost")]
        Cost
    }
}
