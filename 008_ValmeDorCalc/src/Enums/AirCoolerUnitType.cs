/*
 * Air cooler unit kinds with explicit numbers rather than positions.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum AirCoolerUnitType
    {
        /// <summary>
        /// Numbering starts at 1, so default(AirCoolerUnitType) is 0, which names no member.
        /// </summary>
        [Description("Air Cooled Heat Exchanger")]
        AirCooledHeatExchanger = 1,

        [Description("Natural Draft Air Cooler")]
        NaturalDraftAirCooler = 2,

        [Description("Economizer")]
        Economizer = 3,

        /// <summary>
        /// Values jump from 3 to 7; casting 4, 5 or 6 yields an unnamed value whose ToString is the
        /// bare number.
        /// </summary>
        [Description("A-Frame Air Cooler")]
        AFrameAirCooler = 7,
        [Description("Heater Bank")]
        HeaterBank = 8,
        [Description("Pressure")]
        Pressure = 9,
        [Description("Air Cooler Fin Tube")]
        AirCoolerFinTube = 10,
        [Description("Air Cooler Fin Tube F")]
        AirCoolerFinTube_F = 11,
        [Description("Small")]
        Small = 12
    }
}
