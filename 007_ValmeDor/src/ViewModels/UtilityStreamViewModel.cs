/*
 * Describes a utility stream's cost and emissions, split into an initial part per unit of duty and
 * a recurring part per unit of energy, each bound to a unit controller.
 * CalculatePropertiesUsingLegacyCost fills all four values from a single legacy cost per duty. It
 * uses InitialCostFraction, InputDutyFraction and fixed emission constants to do so.
 */
using ValmeDor.Units;
using Newtonsoft.Json;
using static ValmeDor.Units.UomGroup;

namespace ValmeDor.ViewModels
{
    public class UtilityStreamViewModel : MeasurableViewModel
    {
        private const double NaturalGas_lb_CO2e_per_MMBtu = 117.1;
        private const double Purchased_Electricty_lb_CO2e_per_MMBtu = 241.1;
        private const double SteamAndHeat_lb_CO2e_per_MMBtu = 146.2;
        private const double lb_CO2e_Per_Dollar_For_Process_Plants = 0.25;

        public string Name { get; set; }
        public double? InitialCostPerDuty { get; set; }
        public double? RecurringCostPerEnergy { get; set; }
        public double? InitialEmissionsPerDuty { get; set; }
        public double? RecurringEmissionsPerEnergy { get; set; }

        [JsonIgnore]
        public UomController InitialCostPerDutyUom { get; } = new UomController(nameof(InitialCostPerDuty), UomGroup.CostPerDuty);
        [JsonIgnore]
        public UomController RecurringCostPerEnergyUom { get; } = new UomController(nameof(RecurringCostPerEnergy), UomGroup.CostPerEnergy);
        [JsonIgnore]
        public UomController InitialEmissionsPerDutyUom { get; } = new UomController(nameof(InitialEmissionsPerDuty), UomGroup.EmissionsPerDuty);
        [JsonIgnore]
        public UomController RecurringEmissionsPerEnergyUom { get; } = new UomController(nameof(RecurringEmissionsPerEnergy), UomGroup.EmissionsPerEnergy);

        public double? LegacyCostPerDuty { get; set; }
        /// <summary>
        /// The default of 0.5 splits the legacy cost evenly between the initial and recurring
        /// parts.
        /// </summary>
        public double? InitialCostFraction { get; set; } = 0.5;
        public double? InputDutyFraction { get; set; }

        /// <summary>
        /// Nullable arithmetic means a null input leaves the results that depend on it null. With
        /// legacy cost 0.01 and fraction 0.5, initial cost is 26280 × 0.01 × 0.5 = 131.4 and
        /// recurring cost is 0.005. Initial emissions are then 131.4 × 0.25 = 32.85. Recurring
        /// emissions are 117.1 × InputDutyFraction, which is 93.68 at 0.8.
        /// </summary>
        internal void CalculatePropertiesUsingLegacyCost()
        {
            const double legacyCostHours = 26280;
            InitialCostPerDuty = legacyCostHours * LegacyCostPerDuty * InitialCostFraction;
            RecurringCostPerEnergy = LegacyCostPerDuty * (1 - InitialCostFraction);
            InitialEmissionsPerDuty = InitialCostPerDuty * lb_CO2e_Per_Dollar_For_Process_Plants;
            RecurringEmissionsPerEnergy = NaturalGas_lb_CO2e_per_MMBtu * InputDutyFraction;
        }

        /// <summary>
        /// The controllers already exist from the property initializers when LinkUomConverersToThis
        /// runs.
        /// </summary>
        public UtilityStreamViewModel()
        {
            LinkUomConverersToThis();
        }
    }
}
