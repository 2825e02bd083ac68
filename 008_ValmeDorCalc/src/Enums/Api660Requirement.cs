/*
 * Yes is 0 and the default; None, labelled Not Set, is 2.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum Api660Requirement
    {
        [Description("Yes")]
        Yes,

        [Description("No")]
        No,
        [Description("Not Set")]
        None
    }
}
