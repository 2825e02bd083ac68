/*
 * Cone options by position, with Program at 0 as the default. Concentric is 1 and Eccentric is 2,
 * the same numbers those names have in ExchangerService.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum ConeType
    {
        [Description("Program")]
        Program,

        [Description("Concentric")]
        Concentric,

        [Description("Eccentric")]
        Eccentric,
        [Description("One Cone Section")]
        OneConeSection,
        [Description("Toriconical")]
        Toriconical,
        [Description("Conical")]
        Conical
    }
}
