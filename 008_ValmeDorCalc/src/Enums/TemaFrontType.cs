/*
 * Front head letters; Unspecified is zero and, unlike every other member, has no Description
 * attribute.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum TemaFrontType
    {
        Unspecified,
        [Description("A")]
        A,
        [Description("B")]
        B,
        [Description("C")]
        C,
        [Description("N")]
        N,
        [Description("D")]
        D,
        [Description("DL")]
        DL
    }
}
