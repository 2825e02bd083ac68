/*
 * Two-way choice where No is zero, so a value never assigned is No.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum YesNo
    {
        [Description("No")]
        No,
        [Description("Yes")]
        Yes
    }
}
