/*
 * Header box plug types by position. ShoulderPlug is 0 and the default, TwoPartPlug is 1, and
 * SquarePlug is last at 5.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum HeaderBoxPlugType
    {
        [Description("Shoulder plug")]
        ShoulderPlug,

        [Description("Two-part plug")]
        TwoPartPlug,
        [Description("Weld-In Plug")]
        WeldInPlug,
        [Description("Removable")]
        Removable,
        [Description("Hex Plug")]
        HexPlug,
        [Description("Square Plug")]
        SquarePlug
    }
}
