/*
 * Provides fixed multipliers for labor, material and energy costs. Most of them are a base value
 * times one of three shared factors. Every value is computed once, when the type is first used,
 * and is read-only after that.
 */
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc
{
    public static class EscalationFactors
    {
        /// <summary>
        /// These fields must stay above the properties. Static initializers run in the order they
        /// appear in the text, so a property declared before them would read 0. For example, the
        /// labor rates are 1.25 * 1.10 = 1.375. Changing a field later has no effect on properties
        /// that have already been computed.
        /// </summary>
        private static double _escalationFactorForLabor = 1.10;
        private static double _escalationFactorForMaterials = 1.10;
        private static double _escalationFactorForEnergy = 1.10;

        // Labor (fabrication shop)
        public static double ShellTubeLaborRate { get; } = 1.25 * _escalationFactorForLabor;
        public static double AirCoolerLaborRate { get; } = 1.25 * _escalationFactorForLabor;

        // Fabrication shop Materials
        public static double MotorFactor { get; } = 1.9;
        /// <summary>
        /// The fabrication shop material factors are plain constants and are not scaled by a shared
        /// factor.
        /// </summary>
        public static double SpaceHeatersFactor { get; } = 1;
        public static double Pipe { get; } = 1.50;
        public static double NozzleForgings { get; } = 1.50;
        public static double WeldFiller { get; } = 1.30;
        public static double LowFinning { get; } = 1.40;

        // Foundations
        public static double Rebar { get; } = 1.10 * _escalationFactorForMaterials;
        public static double StructuralSteel { get; } = 1.25 * _escalationFactorForMaterials;
        public static double Concrete { get; } = 1.30 * _escalationFactorForMaterials;
        public static double Formwork { get; } = 1.30 * _escalationFactorForMaterials;

        // Labor
        public static double LaborerRate { get; } = 1.25 * _escalationFactorForLabor;
        public static double WelderRate { get; } = 1.25 * _escalationFactorForLabor;
        public static double ElectricianRate { get; } = 1.25 * _escalationFactorForLabor;
        public static double SteelworkerRate { get; } = 1.25 * _escalationFactorForLabor;

        // Operating Escalations
        public static double Utilities { get; } = 1.30 * _escalationFactorForEnergy;
        public static double Electricity { get; } = 1.35 * _escalationFactorForEnergy;
        public static double HeatRecovery { get; } = 1.35 * _escalationFactorForEnergy;


        // Installation Material Cost Escalation Factors
        public static double InsulationMaterial { get; } = 1.35 * _escalationFactorForMaterials;
        public static double PaintMaterial { get; } = 1.35 * _escalationFactorForMaterials;

    }
}
