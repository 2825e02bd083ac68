/*
 * Holds one activity's labor and subcontract figures for binding. Each figure has an entered and a
 * calculated form, and the entered value wins when it is present. Setters for both forms skip
 * unchanged values and raise a notice with the true flag for themselves. They then notify the
 * combined property that reads them. LaborPrice multiplies the chosen hours by the chosen rate,
 * and Price adds the labor and subcontract amounts with nulls counted as zero. Two unit
 * controllers are given the names of the currency and rate properties, and SetUomSystem passes
 * straight to the base class.
 */
using ValmeDor.Calc.Entities;
using ValmeDor.Units;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.ViewModels
{
    public class ActivityViewModel : MeasurableViewModel
    {
        /// <summary>
        /// The field initializers that create CurrencyUom and LaborRateUom run before this body, so
        /// both controllers already exist when LinkUomConverersToThis is called.
        /// </summary>
        public ActivityViewModel()
        {
            LinkUomConverersToThis();
        }
        /// <summary>
        /// Entered hours override calculated ones. For example, input null and calculated 12 gives
        /// 12, while input 10 gives 10 whatever was calculated.
        /// </summary>
        public double? LaborHours => LaborHoursInput ?? LaborHoursCalculated;
        [Display(Name = "Estimated labor hours", Description = "The estimated amount of labor to complete the activity.")]
        public double? LaborHoursCalculated
        {
            get { return _laborHoursCalculated; }
            set
            {
                // Nullable Equals treats two nulls as equal, so assigning null over null raises no
                // notice.
                if (value.Equals(_laborHoursCalculated)) return;
                _laborHoursCalculated = value;
                OnPropertyChanged(true, nameof(LaborHoursCalculated));
                // LaborHours has no setter, so its notice is raised here and in LaborHoursInput,
                // since either side can change the result.
                OnPropertyChanged(nameof(LaborHours));
            }
        }
        private double? _laborHoursCalculated;
        public double? LaborHoursInput
        {
            get { return _laborHoursInput; }
            set
            {
                if (value.Equals(_laborHoursInput)) return;
                _laborHoursInput = value;
                OnPropertyChanged(true, nameof(LaborHoursInput));
                OnPropertyChanged(nameof(LaborHours));
            }
        }
        private double? _laborHoursInput;
        public string Code { get; set; }
        /// <summary>
        /// Lifted multiplication gives null when either side is null. For example, 8 hours at a
        /// null rate gives null, while 8 hours at 50 gives 400.
        /// </summary>
        public double? LaborPrice => LaborHours * LaborRate;
        [Display(Name = "Labor rate", Description = "The fully loaded labor rate for the activity.")]
        public double? LaborRateInput
        {
            get { return _laborRateInput; }
            set
            {
                if (value.Equals(_laborRateInput)) return;
                _laborRateInput = value;
                OnPropertyChanged(true, nameof(LaborRateInput));
                OnPropertyChanged(nameof(LaborRate));
            }
        }
        private double? _laborRateInput;

        public SpreadsheetCalc SpreadsheetCalc { get; set; }
        /// <summary>
        /// The controller is built with the names of the two subcontract price properties, which
        /// hold currency amounts.
        /// </summary>
        [JsonIgnore] public UomController CurrencyUom { get; } = new UomController(UomGroup.CurrencyCustomary, nameof(PriceSubcontractInput), nameof(PriceSubcontractCalculated));
        /// <summary>
        /// Built with the names of the default and entered labor rate, which are currency-per-unit
        /// values.
        /// </summary>
        [JsonIgnore] public UomController LaborRateUom { get; } = new UomController(UomGroup.CurrencyRate, nameof(LaborRateDefault), nameof(LaborRateInput));

        public double? LaborRateDefault { get; set; }
        /// <summary>
        /// An entered rate overrides the default rate; the result is null only when both are null.
        /// </summary>
        public double? LaborRate => LaborRateInput ?? LaborRateDefault;
        /// <summary>
        /// GetValueOrDefault turns each null into zero, so Price is never null. For example, a null
        /// labor price and a subcontract of 300 give 300.
        /// </summary>
        public double? Price => LaborPrice.GetValueOrDefault() + PriceSubcontract.GetValueOrDefault();

        [Display(Name = "Estimated subcontract cost", Description = "The estimated subcontract cost or indirect price of the activity.")]
        public double? PriceSubcontractCalculated
        {
            get { return _priceSubcontractCalculated; }
            set
            {
                if (value.Equals(_priceSubcontractCalculated)) return;
                _priceSubcontractCalculated = value;
                OnPropertyChanged(true, nameof(PriceSubcontractCalculated));
                OnPropertyChanged(nameof(PriceSubcontract));
            }
        }

        private double? _priceSubcontractCalculated;
        public double? PriceSubcontractInput
        {
            get { return _priceSubcontractInput; }
            set
            {
                if (value.Equals(_priceSubcontractInput)) return;
                _priceSubcontractInput = value;
                OnPropertyChanged(true, nameof(PriceSubcontractInput));
                OnPropertyChanged(nameof(PriceSubcontract));
            }
        }
        private double? _priceSubcontractInput;

        /// <summary>
        /// An entered subcontract price overrides the calculated one, in the same way as
        /// LaborHours.
        /// </summary>
        public double? PriceSubcontract => PriceSubcontractInput ?? PriceSubcontractCalculated;

        public string Category { get; set; }
        public string Id { get; set; }

        [Display(Name = "Description", Description = "Description of the activity.")]
        public string Description
        {
            get { return _description; }
            set
            {
                // Strings compare by value here, so setting an equal text raises no notice.
                if (value == _description) return;
                _description = value;
                OnPropertyChanged(true, nameof(Description));
            }
        }

        private string _description;

        public bool IsUserDefined { get; set; }
        public string EntityDescription
        {
            get { return _entityDescription; }
            set
            {
                if (value == _entityDescription) return;
                _entityDescription = value;
                OnPropertyChanged(true, nameof(EntityDescription));
            }
        }
        private string _entityDescription;

        public OperationResultViewModel OperationResultViewModel { get; set; }

        /// <summary>
        /// Only the base conversion runs; unlike the part view models, there is no code calc view
        /// model to pass the arguments on to.
        /// </summary>
        public override void SetUomSystem(UnitConversionArgs args)
        {
            base.SetUomSystem(args);
        }
    }
}
