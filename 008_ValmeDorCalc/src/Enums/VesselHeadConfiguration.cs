/*
 * Vessel head styles, dished, flat, bonnet, return bend or plug, with Program at zero ahead of
 * them.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum VesselHeadConfiguration
    {
        [Description("Program")]
        Program,
        [Description("Dished - Integral")]
        DishedIntegral,
        [Description("Flat - Removable")]
        FlatRemovable,
        [Description("Bonnet")]
        Bonnet,
        [Description("Return Bend")]
        ReturnBend,
        [Description("Plug")]
        Plug
    }
}
