using System.Linq;
using Newtonsoft.Json;
using ValmeDor.Units;

namespace ValmeDor.ViewModels
{
    /// <summary>
    /// A fabrication shop: its location and currency, the labour rates and material factors for
    /// each kind of equipment, and the shop configurations (operations and formulas) it uses.
    /// </summary>
    public class ShopViewModel : MeasurableViewModel
    {
        private UomSystem _uomSystem = UomRepository.US;
        private Currency _currency = Repository.CurrencyRepository.UnitedStatesCurrency;

        public string Id { get; set; } = ShortGuid.NewGuid();
        public string Location { get; set; }
        public bool IsCustom { get; set; }

        [JsonIgnore]
        public string Name => Location;

        public EquipmentRatesViewModel ShellTubeRates { get; set; } = new EquipmentRatesViewModel { EquipmentName = "Shell and Tube" };
        public EquipmentRatesViewModel AirCoolerRates { get; set; } = new EquipmentRatesViewModel { EquipmentName = "Air Cooler" };
        public EquipmentRatesViewModel VesselDrumRates { get; set; } = new EquipmentRatesViewModel { EquipmentName = "Vessel, Drum" };
        public EquipmentRatesViewModel VesselColumnRates { get; set; } = new EquipmentRatesViewModel { EquipmentName = "Vessel, Column" };

        public string ShellTubeShopConfigurationID { get; set; }
        public string AirCoolerShopConfigurationID { get; set; }

        /// <summary>The stored shell-and-tube configuration this shop names; null when it names none.</summary>
        [JsonIgnore]
        public ShopConfigurationViewModel ShellTubeShopConfigurationViewModel =>
            IocContainer.ShopConfigurations.FirstOrDefault(x => x.ID == ShellTubeShopConfigurationID);

        [JsonIgnore]
        public ShopConfigurationViewModel AirCoolerShopConfigurationViewModel =>
            IocContainer.ShopConfigurations.FirstOrDefault(x => x.ID == AirCoolerShopConfigurationID);

        /// <summary>
        /// Rates are converted with the unit system and currency only when this is true.
        /// </summary>
        [JsonIgnore]
        public bool AllowValueConversions { get; set; } = true;

        public UomSystem UomSystem
        {
            get => _uomSystem;
            set
            {
                _uomSystem = value;
                SetUomSystem(new UnitConversionArgs(_uomSystem, _currency, AllowValueConversions));
                OnPropertyChanged(nameof(UomSystem));
            }
        }

        public Currency Currency
        {
            get => _currency;
            set
            {
                _currency = value;
                SetUomSystem(new UnitConversionArgs(_uomSystem, _currency, AllowValueConversions));
                OnPropertyChanged(nameof(Currency));
            }
        }

        public override void SetUomSystem(UnitConversionArgs args)
        {
            base.SetUomSystem(args);
            ShellTubeRates?.SetUomSystem(args);
            AirCoolerRates?.SetUomSystem(args);
            VesselDrumRates?.SetUomSystem(args);
            VesselColumnRates?.SetUomSystem(args);
        }

        /// <summary>
        /// The rates for the kind of the exchanger: air coolers and shell-and-tube have their own,
        /// vessels those of drums or of columns.
        /// </summary>
        public EquipmentRatesViewModel GetEquipmentRatesViewModel(ExchViewModel exchViewModel)
        {
            switch (exchViewModel)
            {
                case AirCoolerViewModel _:
                    return AirCoolerRates;
                case VesselViewModel vessel:
                    return vessel.VesselTypeInput == Calc.Enums.VesselType.Column ? VesselColumnRates : VesselDrumRates;
                default:
                    return ShellTubeRates;
            }
        }

        /// <summary>What lists of shops show for the shop: its location.</summary>
        [JsonIgnore]
        public string Description => Location;

        /// <summary>The configuration ID this shop names for the kind of the exchanger (air coolers have their own; everything else uses the shell-and-tube one).</summary>
        public string GetShopConfigurationID(ExchViewModel exchViewModel) =>
            exchViewModel is AirCoolerViewModel ? AirCoolerShopConfigurationID : ShellTubeShopConfigurationID;

        /// <summary>The stored configuration for the kind of the exchanger; null when it is not installed here.</summary>
        public ShopConfigurationViewModel GetShopConfigurationViewModel(ExchViewModel exchViewModel) =>
            exchViewModel is AirCoolerViewModel ? AirCoolerShopConfigurationViewModel : ShellTubeShopConfigurationViewModel;

        public override string ToString() => Location;
    }
}
