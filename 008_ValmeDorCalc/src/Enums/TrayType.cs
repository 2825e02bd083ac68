/*
 * Column tray kinds: Sieve at zero, BubbleCap at 1, UserDefined at 2.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum TrayType
    {
        [Description("Sieve")]
        Sieve,
        [Description("Bubble Cap")]
        BubbleCap,
        [Description("User Defined")]
        UserDefined
        
    }
}
