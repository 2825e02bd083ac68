/*
 * Shipping cover choices for an air cooler bundle. Values follow declaration order starting from
 * None at 0, so a default value means None.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum AirCoolerBundleShippingCoverType
    {
        [Description("None")]
        None,

        [Description("Plywood")]
        Plywood,

        [Description("Corrugated sheet")]
        Sheet,
        [Description("Permanent")]
        Permanent,
        [Description("Temporary")]
        Temporary,
        [Description("Octagonal")]
        Octagonal
    }
}
