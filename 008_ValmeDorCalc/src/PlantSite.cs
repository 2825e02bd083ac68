/*
 * Holds site-specific inputs for cost, embodied-carbon, foundation, load and labor estimates: unit
 * material costs, CO2e factors, soil and footing data, wind and seismic values, craft labor rates,
 * and material and productivity multipliers. Every value except Name and the two freight CO2e
 * factors starts with a default, so a site built without input still supplies numbers. The freight
 * factors stay null until set.
 */
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc
{
    public class PlantSite
    {
        public string Name { get; set; }

        public double RebarCost { get; set; } = 0.7;
        public double StructuralSteelMaterialCost { get; set; } = 0.38;
        public double ConcreteCost { get; set; } = 100.0;

        /// <summary>
        /// No default here, so truck and marine freight emission factors are unknown until a caller
        /// sets them.
        /// </summary>
        public double? TruckFreightCO2eFactor { get; set; }
        public double? MarineVesselFreightCO2eFactor { get; set; }
        public double? Rebar_CO2e_Factor { get; set; } = 1.9;
        public double? Concrete_CO2e_Factor { get; set; } = 0.11;
        public double? StructuralSteel_CO2e_Factor { get; set; } = 2.30;
        public double? Formwork_CO2e_Factor { get; set; } = 1.1;
        public double? Paint_CO2e_Area_Factor { get; set; } = 0.27;
        public double? Insulation_CO2e_Volume_Factor { get; set; } = 25.5;
        public double? Insulation_Cladding_CO2e_Area_Factor { get; set; } = 4.06;

        public double? FormworkAreaDensity { get; set; } = 6.0;

        public double SoilBearingCapacity { get; set; } = 2000.0;
        public double SoilDensity { get; set; } = 61.0;
        public double FootingDepth { get; set; } = 36.0;
        public double FormworkCost { get; set; } = 1.0;
        public ASCE7RiskCategory ASCE7Risk { get; set; } = ASCE7RiskCategory.III;
        public double WindPressure { get; set; } = 20.0;

        public double SeismicHorizAcceleration { get; set; } = 0.3;

        public double LaborerRate { get; set; } = 80.0;
        public double WelderRate { get; set; } = 80.0;
        public double ElectricianRate { get; set; } = 80.0;
        public double SteelWorkerRate { get; set; } = 80.0;

        /// <summary>
        /// These multipliers all start at 1.0.
        /// </summary>
        public double BulkMaterialFactor { get; set; } = 1.0;
        public double CarbonSteelPipeMaterialFactor { get; set; } = 1.0;
        public double LowAlloyPipeMaterialFactor { get; set; } = 1.0;
        public double HighAlloyPipeMaterialFactor { get; set; } = 1.0;
        public double ProductivityFactor { get; set; } = 1.0;
    }
}
