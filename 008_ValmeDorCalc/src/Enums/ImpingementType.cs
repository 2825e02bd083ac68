/*
 * Impingement protection choices with display texts; None is value zero, so a field never assigned
 * holds None rather than any chosen kind.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum ImpingementType
    {
        [Description("None")]
        None,
        [Description("Circular Plate")]
        CircularPlate,
        [Description("Rods")]
        Rods,
        [Description("Rectangular Plate")]
        RectangularPlate,
        [Description("Plate")]
        Plate,
        [Description("Plate And Protection Tubes")]
        PlateAndProtectionTubes
    }
}
