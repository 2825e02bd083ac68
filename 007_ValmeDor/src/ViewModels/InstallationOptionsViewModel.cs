/*
 * Holds the percentages, labor rates and labor hours used for installation cost settings. Each
 * setter skips unchanged values and otherwise calls OnPropertyChanged(true). The constructor first
 * assigns the built-in defaults through those setters and then links the unit converters.
 * ResetToUserDefault overwrites this instance from the repository's stored options through
 * AutoMapper. Only the two nullable labor rates are converted, under the currency unit group.
 */
using ValmeDor.MiddleTier;
using ValmeDor.Repository;
using ValmeDor.Units;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.ViewModels
{
    public class InstallationOptionsViewModel : MeasurableViewModel
    {
        /// <summary>
        /// The non-nullable fields start at zero, but the constructor's call to
        /// ResetToApplicationDefault replaces them before the object is used.
        /// </summary>
        private double _contractorFeePercentage;
        private double _constructionOverheadPercentage;
        /// <summary>
        /// The two labor rates are the only nullable options, and the application defaults set them
        /// to null.
        /// </summary>
        private double? _engineeringProcurementLaborRate;
        private double _engineeringProcurementHoursPerUnit;
        /// <summary>
        /// The constructor's reset assigns this same value of 80 again.
        /// </summary>
        private double _engineeringProcurementHoursPerShellOrBay = 80d;
        private double? _shopInspectionLaborRate;
        private double _shopInspectionHoursPerUnit;
        private double _shopInspectionHoursPerShellOrBay;
        private double _constructionContingencyPercentage;
        private double _heatExchangerContingencyPercentage;
        private double _heatExchangerInsuranceAndTaxesPercentage;
        private double _constructionInsuranceAndTaxesPercentage;

        /// <summary>
        /// Only the two labor rates are currency values; the percentages and hour counts are not
        /// listed, so they are not converted.
        /// </summary>
        [JsonIgnore]
        public UomController CurrencyUom { get; } = new UomController(UomGroup.Currency, new []
        {
            nameof(EngineeringProcurementLaborRate),
            nameof(ShopInspectionLaborRate),
        });

        /// <summary>
        /// Values are written in percent units, for example 10 for the contractor fee and 5 for
        /// construction insurance and taxes. Each assignment goes through its setter, so only
        /// values that differ from the current ones raise a notification.
        /// </summary>
        internal void ResetToApplicationDefault()
        {
            ContractorFeePercentage = 10d;
            ConstructionOverheadPercentage = 20d;
            EngineeringProcurementLaborRate = null;
            EngineeringProcurementHoursPerUnit = 260d;
            EngineeringProcurementHoursPerShellOrBay = 80d;
            ShopInspectionLaborRate = null;
            ShopInspectionHoursPerUnit = 20d;
            ShopInspectionHoursPerShellOrBay = 60d;
            ConstructionContingencyPercentage = 15d;
            HeatExchangerContingencyPercentage = 1d;
            HeatExchangerInsuranceAndTaxesPercentage = 1d;
            ConstructionInsuranceAndTaxesPercentage= 5d;
        }

        /// <summary>
        /// Copies every mapped member of the options held by InstallationOptionsRepository onto
        /// this instance, replacing the current values with the user's saved defaults.
        /// </summary>
        internal void ResetToUserDefault()
        {
            AutoMapperWrapper.Mapper.Map<InstallationOptionsViewModel, InstallationOptionsViewModel>(InstallationOptionsRepository.InstallationOptionsViewModel, this);
        }

        [Display(Name = "Contractor fee percentage", Description = "The percentage of the total installation costs that is used to calculate the EPC contractors fee.")]
        public double ContractorFeePercentage
        {
            get => _contractorFeePercentage;
            set
            {
                // Equals on double also matches NaN to NaN, so repeating NaN raises no
                // notification.
                if (value.Equals(_contractorFeePercentage))
                    return;
                _contractorFeePercentage = value;
                // Every option setter passes true, including the labor rates.
                OnPropertyChanged(true);
            }
        }

        [Display(Name = "Construction overhead percentage", Description = "The percentage of the direct installation costs that is used to calculate the construction overhead.")]
        public double ConstructionOverheadPercentage
        {
            get => _constructionOverheadPercentage;
            set
            {
                if (value.Equals(_constructionOverheadPercentage))
                    return;
                _constructionOverheadPercentage = value;
                OnPropertyChanged(true);
            }
        }

        [Display(Name = "Construction contingency percentage", Description = "The percentage of the direct and indirect installation that is used to calculate the construction contingency.")]
        public double ConstructionContingencyPercentage
        {
            get => _constructionContingencyPercentage;
            set
            {
                if (value.Equals(_constructionContingencyPercentage))
                    return;
                _constructionContingencyPercentage = value;
                OnPropertyChanged(true);
            }
        }

        [Display(Name = "Heat exchanger contingency percentage", Description = "The percentage of the heat exchanger purchase price that is used to calculate heat exchanger contingency.")]
        public double HeatExchangerContingencyPercentage
        {
            get => _heatExchangerContingencyPercentage;
            set
            {
                if (value.Equals(_heatExchangerContingencyPercentage))
                    return;
                _heatExchangerContingencyPercentage = value;
                OnPropertyChanged(true);
            }
        }

        [Display(Name = "Heat exchanger insurance and taxes", Description = "The percentage of the heat exchanger purchase price that is used to calculate heat exchanger insurance and taxes.")]
        public double HeatExchangerInsuranceAndTaxesPercentage
        {
            get => _heatExchangerInsuranceAndTaxesPercentage;
            set
            {
                if (value.Equals(_heatExchangerInsuranceAndTaxesPercentage))
                    return;
                _heatExchangerInsuranceAndTaxesPercentage = value;
                OnPropertyChanged(true);
            }
        }

        [Display(Name = "Construction insurance and taxes", Description = "The percentage of the direct installation costs (piping, foundation, eletrical, etc.) that is used to calculate the construction insurance and taxes.")]
        public double ConstructionInsuranceAndTaxesPercentage
        {
            get => _constructionInsuranceAndTaxesPercentage;
            set
            {
                if (value.Equals(_constructionInsuranceAndTaxesPercentage))
                    return;
                _constructionInsuranceAndTaxesPercentage = value;
                OnPropertyChanged(true);
            }
        }

        [Display(Name = "Engineering and procurement labor rate", Description = "The labor rate for engineering datasheets, drawings, and purchasing the heat exchanger.")]
        public double? EngineeringProcurementLaborRate
        {
            get => _engineeringProcurementLaborRate;
            set
            {
                // Nullable Equals returns true for null over null, so clearing an already empty
                // rate raises no notification.
                if (value.Equals(_engineeringProcurementLaborRate))
                    return;
                _engineeringProcurementLaborRate = value;
                OnPropertyChanged(true);
            }
        }

        [Display(Name = "Engineering and procurement labor", Description = "The amount of engineering and procurement labor hours for a complete heat exchanger unit.")]
        public double EngineeringProcurementHoursPerUnit
        {
            get => _engineeringProcurementHoursPerUnit;
            set
            {
                // Hours per complete unit; the per shell or bay hours are kept separately below,
                // with a default of 80 against 260 for a unit.
                if (value.Equals(_engineeringProcurementHoursPerUnit))
                    return;
                _engineeringProcurementHoursPerUnit = value;
                OnPropertyChanged(true);
            }
        }

        [Display(Name = "Engineering and procurement labor", Description = "The amount of engineering and procurement labor hours for a single shell or bay.")]
        public double EngineeringProcurementHoursPerShellOrBay
        {
            get => _engineeringProcurementHoursPerShellOrBay;
            set
            {
                if (value.Equals(_engineeringProcurementHoursPerShellOrBay))
                    return;
                _engineeringProcurementHoursPerShellOrBay = value;
                OnPropertyChanged(true);
            }
        }

        [Display(Name = "Heat exchanger inspection labor rate", Description = "The labor rate for inspecting the heat exchanger fabrication shop.")]
        public double? ShopInspectionLaborRate
        {
            get => _shopInspectionLaborRate;
            set
            {
                // Nullable like the engineering rate; the application defaults leave it null
                // rather than zero.
                if (value.Equals(_shopInspectionLaborRate))
                    return;
                _shopInspectionLaborRate = value;
                OnPropertyChanged(true);
            }
        }

        [Display(Name = "Heat exchanger inspection labor", Description = "The amount of labor to inspect the heat exchanger fabrication, and based on a complete unit.")]
        public double ShopInspectionHoursPerUnit
        {
            get => _shopInspectionHoursPerUnit;
            set
            {
                // Inspection hours per complete unit; the application defaults use 20, against 60
                // for each shell or bay.
                if (value.Equals(_shopInspectionHoursPerUnit))
                    return;
                _shopInspectionHoursPerUnit = value;
                OnPropertyChanged(true);
            }
        }

        [Display(Name = "Heat exchanger inspection labor", Description = "The amount of labor to inspect the the heat exchanger fabrication, and based on a single bay or shell.")]
        public double ShopInspectionHoursPerShellOrBay
        {
            get => _shopInspectionHoursPerShellOrBay;
            set
            {
                if (value.Equals(_shopInspectionHoursPerShellOrBay))
                    return;
                _shopInspectionHoursPerShellOrBay = value;
                OnPropertyChanged(true);
            }
        }

        /// <summary>
        /// The defaults are assigned before the unit converters are linked.
        /// </summary>
        public InstallationOptionsViewModel()
        {
            ResetToApplicationDefault();
            LinkUomConverersToThis();
        }
    }
}
