/*
 * Tri-state choice for costing a part; PerScope is zero and so the default.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum IncludePartInEstimate
    {
        [Description("Per Scope")]
        PerScope,
        [Description("Yes")]
        Yes,
        [Description("No")]
        No
    }
}
