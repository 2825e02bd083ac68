/*
 * Utility streams serving an exchanger, with CoolingWater as the zero default; members run from 0
 * to 16.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum UtilityStream
    {
        [Description("Cooling water")]
        CoolingWater,
        [Description("Refrigerated water")]
        RefrigeratedWater,
        [Description("Low pressure steam")]
        LowPressureSteam,
        [Description("Medium pressure steam")]
        MediumPressureSteam,
        [Description("High pressure steam")]
        HighPressureSteam,
        [Description("Organic thermal fluid")]
        OrganicThermalFluid,
        /// <summary>
        /// These three refrigerant members carry the temperature in both units in their display
        /// text, while the names hold only the Fahrenheit figure, written as Neg50 for the negative
        /// one.
        /// </summary>
        [Description("Refrigerant 40°F (4.4°C)")]
        Refrigerant40F,
        [Description("Refrigerant 0°F (-17.8°C)")]
        Refrigerant0F,
        [Description("Refrigerant -50°F (-45.6°C)")]
        RefrigerantNeg50F,
        [Description("Refrigerant Moderate Temp Liquid")]
        RefrigerantModerateTempLiquid,
        [Description("Refrigerant Low Temp Liquid")]
        RefrigerantLowTempLiquid,
        [Description("Refrigerant Very Low Temp Liquid")]
        RefrigerantVeryLowTempLiquid,
        /// <summary>
        /// From On_Site_Generation on, members name means of supply rather than fluids.
        /// </summary>
        [Description("On Site Generation")]
        On_Site_Generation,
        [Description("Air Cooler")]
        Air_Cooler,
        [Description("Electricity")]
        Electricity,
        [Description("Fired Heater")]
        Fired_Heater,
        [Description("Refrigeration")]
        Refrigeration
    }
}
