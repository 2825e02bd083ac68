/*
 * Freight modes by position; Program is 0 and the default, and Barge is 3.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum FreightType
    {
        [Description("Program")]
        Program,

        [Description("Truck")]
        Truck,

        [Description("Marine Vessel")]
        MarineVessel,
        [Description("Barge")]
        Barge
    }
}
