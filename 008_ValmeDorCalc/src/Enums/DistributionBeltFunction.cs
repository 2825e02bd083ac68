/*
 * Distribution belt roles numbered 0 to 5. Inlet is 0 and therefore what a default value holds,
 * and InletAndOutlet is a member of its own, not a combination of the other two.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum DistributionBeltFunction
    {
        [Description("Inlet")]
        Inlet,

        [Description("Outlet")]
        Outlet,

        [Description("Inlet and Outlet")]
        InletAndOutlet,
        [Description("Perforated")]
        Perforated,
        [Description("Slotted Vertical")]
        SlottedVertical,
        [Description("Slotted Horizontal")]
        SlottedHorizontal
    }
}
