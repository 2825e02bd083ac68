/*
 * Nozzle orientation choices with Radial as value zero; UP and DOWN keep all-capital names and
 * display texts.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum NozzleOrientation
    {
        [Description("Radial")]
        Radial,
        [Description("Axial")]
        Axial,
        [Description("Top")]
        Top,
        [Description("Tangential")]
        Tangential,
        [Description("UP")]
        UP,
        [Description("DOWN")]
        DOWN
    }
}
