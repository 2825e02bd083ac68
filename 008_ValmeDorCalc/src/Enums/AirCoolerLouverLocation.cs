/*
 * Louver locations numbered 0 to 3 in declaration order; Outlet, at 0, is the default.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum AirCoolerLouverLocation
    {
        [Description("Outlet")]
        Outlet,

        [Description("Inlet")]
        Inlet,

        [Description("Duct")]
        Duct,
        [Description("Bundle")]
        Bundle
    }
}
