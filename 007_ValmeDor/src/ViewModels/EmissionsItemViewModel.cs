/*
 * Holds one emissions line item: a total emissions value, an emissions factor and the quantity
 * that factor applies to, each paired with a unit controller. Setting EmissionsFactorType resets
 * the factor and quantity controllers together to matching unit groups, so a per-volume factor is
 * paired with a volume quantity. Description returns the US or metric text depending on IsUSUnits.
 * The constructor calls LinkUomConverersToThis, which runs after the property initializers have
 * already built all three controllers.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Units;
using Newtonsoft.Json;
using static ValmeDor.Units.UomRepository;

namespace ValmeDor.ViewModels
{
    public class EmissionsItemViewModel : MeasurableViewModel
    {
        public double? TotalEmissions { get; set; }
        public double? EmissionsFactor { get; set; }
        public double? EmissionsFactorQuantity { get; set; }

        /// <summary>
        /// The setter stores the value and then resets both controllers as a pair. Each branch
        /// tests a different enum value, so at most one pair is reset. A value that matches no
        /// branch leaves the controllers in their previous groups. The reset also happens when the
        /// new value equals the old one.
        /// </summary>
        public EmissionsFactorType EmissionsFactorType
        {
            get => _emissionsFactorType;
            set
            {
                _emissionsFactorType = value;
                if (_emissionsFactorType == EmissionsFactorType.Weight)
                {
                    EmissionsFactorUom.Reset(UomGroup.EmissionsFactor);
                    EmissionsFactorQuantityUom.Reset(UomGroup.Mass);
                }
                if (_emissionsFactorType == EmissionsFactorType.Volume)
                {
                    EmissionsFactorUom.Reset(UomGroup.EmissionsPerVolume);
                    EmissionsFactorQuantityUom.Reset(UomGroup.Volume);
                }
                if (_emissionsFactorType == EmissionsFactorType.PerStandardVolume)
                {
                    EmissionsFactorUom.Reset(UomGroup.EmissionsPerStandardVolume);
                    EmissionsFactorQuantityUom.Reset(UomGroup.StandardVolume);
                }
                if (_emissionsFactorType == EmissionsFactorType.PerLiquidVolume)
                {
                    EmissionsFactorUom.Reset(UomGroup.EmissionsPerLiquidVolume);
                    EmissionsFactorQuantityUom.Reset(UomGroup.LiquidVolume);
                }
                if (_emissionsFactorType == EmissionsFactorType.PerHeat)
                {
                    EmissionsFactorUom.Reset(UomGroup.EmissionsPerHeat);
                    EmissionsFactorQuantityUom.Reset(UomGroup.Heat);
                }
                if (_emissionsFactorType == EmissionsFactorType.Duty)
                {
                    EmissionsFactorUom.Reset(UomGroup.EmissionsPerDuty);
                    EmissionsFactorQuantityUom.Reset(UomGroup.Duty);
                }
                if (_emissionsFactorType == EmissionsFactorType.Energy)
                {
                    EmissionsFactorUom.Reset(UomGroup.EmissionsPerEnergy);
                    EmissionsFactorQuantityUom.Reset(UomGroup.Energy);
                }

            }
        }
        /// <summary>
        /// Until the setter runs, the controllers keep the groups from their initializers,
        /// EmissionsFactor and Mass, which are the same groups the Weight branch sets.
        /// </summary>
        EmissionsFactorType _emissionsFactorType;

        public string Description
        {
            get => IsUSUnits ? UsDescription : MetricDescription;
        }

        public string UsDescription { get; set; }
        public string MetricDescription { get; set; }
        public string GroupName { get; set; }
        public int GroupNumber { get; set; }

        /// <summary>
        /// Each controller is built from the nameof of the property it governs plus a unit group,
        /// and is left out of JSON.
        /// </summary>
        [JsonIgnore]
        public UomController WeightUom { get; } = new UomController(nameof(TotalEmissions), UomGroup.Mass);

        [JsonIgnore]
        public UomController EmissionsFactorUom { get; } = new UomController(nameof(EmissionsFactor), UomGroup.EmissionsFactor);

        /// <summary>
        /// The controller starts in the Mass group, so it matches the Weight factor type before any
        /// setter call.
        /// </summary>
        [JsonIgnore]
        public UomController EmissionsFactorQuantityUom { get; } = new UomController(nameof(EmissionsFactorQuantity), UomGroup.Mass);

        public EmissionsItemViewModel()
        {
            LinkUomConverersToThis();
        }
    }
}
