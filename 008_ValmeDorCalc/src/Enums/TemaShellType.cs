/*
 * Shell type letters with Unspecified at zero and no Description on it.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum TemaShellType
    {
        Unspecified,
        [Description("E")]
        E,
        [Description("F")]
        F,
        [Description("G")]
        G,
        [Description("H")]
        H,
        /// <summary>
        /// J12 and J21 come before a plain J at 9, and DividedFlow and DoubleDividedFlow, 12 and
        /// 13, use words instead of letters.
        /// </summary>
        [Description("J12")]
        J12,
        [Description("J21")]
        J21,
        [Description("K")]
        K,
        [Description("X")]
        X,
        [Description("J")]
        J,
        [Description("O")]
        O,
        [Description("P")]
        P,
        [Description("Divided Flow")]
        DividedFlow,
        [Description("Double Divided Flow")]
        DoubleDividedFlow
    }
}
