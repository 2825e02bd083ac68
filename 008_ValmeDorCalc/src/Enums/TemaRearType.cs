/*
 * Rear head letters, L through W in declaration order, plus Nma at 9; Unspecified is zero and
 * alone lacks a Description attribute.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum TemaRearType
    {
        Unspecified,
        [Description("L")]
        L,
        [Description("M")]
        M,
        [Description("N")]
        N,
        [Description("P")]
        P,
        [Description("S")]
        S,
        [Description("T")]
        T,
        [Description("U")]
        U,
        [Description("W")]
        W,
        [Description("Nma")]
        Nma
    }
}
