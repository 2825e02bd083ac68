/*
 * Class letters; R is the zero default, None is 3 and A is 4.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum TemaClass
    {
        [Description("R")]
        R,
        [Description("C")]
        C,
        [Description("B")]
        B,
        [Description("None")]
        None,
        [Description("A")]
        A
    }
}
