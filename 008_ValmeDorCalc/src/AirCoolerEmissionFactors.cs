using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc
{
    public static class AirCoolerEmissionFactors
    {
        /// <summary>
        /// Fixed factors; multiplying one by a weight in kg gives kg CO2e.
        /// </summary>
        public static double AluminumHighFins { get; } = 9.2; // kg CO2e per kg
        public static double AluminumFans { get; } = 9.2; // kg CO2e per kg
        public static double FRPFans { get; } = 8.5; // kg CO2e per kg
        public static double ElectricMotors { get; } = 7.4; // kg CO2e per kg
        public static double Plywood { get; } = 1.1; // kg CO2e per kg
    }
}
