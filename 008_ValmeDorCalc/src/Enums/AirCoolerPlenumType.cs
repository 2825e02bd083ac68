/*
 * Plenum types by position. Program is 0 and the default, while None is last at 5, not zero.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum AirCoolerPlenumType
    {
        [Description("Program")]
        Program,

        [Description("Box")]
        Box,

        [Description("Transition")]
        Transition,
        [Description("Centrifugal")]
        Centrifugal,
        [Description("Vaneaxial")]
        Vaneaxial,
        [Description("None")]
        None
    }
}
