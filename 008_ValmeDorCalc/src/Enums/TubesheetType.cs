/*
 * Tubesheet arrangements; Normal is zero, the double tubesheet members Integral, Connected and
 * Separate show that word only in their display text, and Fixed through Floating follow at 4 to 8.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum TubesheetType
    {
        [Description("Normal Tubesheet")]
        Normal,
        [Description("Double Tubesheet - Integral")]
        Integral,
        [Description("Double Tubesheet - Connected")]
        Connected,
        [Description("Double Tubesheet - Separate")]
        Separate,
        [Description("Fixed")]
        Fixed,
        [Description("Fixed Double")]
        FixedDouble,
        [Description("U Tube")]
        U_Tube,
        [Description("Floating Double")]
        Floating_Double,
        [Description("Floating")]
        Floating
    }
}
