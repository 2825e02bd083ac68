/*
 * Holds one installation item's material, labor and indirect cost for binding. Each cost comes
 * from an entered value when present, otherwise from a calculated one. The calculated values are
 * plain properties serialised under the names of the combined properties, while combined and
 * thousands values are left out of JSON. Entered-value setters skip unchanged values, notify with
 * the true flag, then notify the combined value. SetUomSystem records the new unit system before
 * passing the arguments to the base class.
 */
using ValmeDor.Calc.Entities;
using ValmeDor.Units;
using Newtonsoft.Json;

namespace ValmeDor.ViewModels
{
    public sealed class InstallationItemViewModel : MeasurableViewModel
    {
        public InstallationItemViewModel()
        {
            // The CurrencyUom initializer has already run when this call is made, so the
            // controller exists to be linked.
            LinkUomConverersToThis();
        }

        public bool IsUserDefined { get; set; }

        internal UomSystem UomSystem
        {
            get { return _uomSystem; }
            set
            {
                // Static object.Equals copes with null on either side, so assigning the same
                // system, or null over null, changes nothing.
                if (Equals(value, _uomSystem)) return;
                _uomSystem = value;
            }
        }
        /// <summary>
        /// Starts as UomRepository.US until SetUomSystem assigns the system carried in its
        /// arguments.
        /// </summary>
        private UomSystem _uomSystem = UomRepository.US;

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                if (value == _isEnabled) return;
                _isEnabled = value;
                OnPropertyChanged(true, nameof(IsEnabled));
            }
        }
        /// <summary>
        /// New items start enabled; the setter raises a notice only on an actual change.
        /// </summary>
        private bool _isEnabled = true;
        public string Name
        {
            get { return _name; }
            set
            {
                if (value == _name) return;
                _name = value;
                OnPropertyChanged(true, nameof(Name));
            }
        }
        private string _name;

        /// <summary>
        /// One controller is given every stored currency amount: material, labor rate, labor hold,
        /// indirect and total.
        /// </summary>
        [JsonIgnore] public UomController CurrencyUom { get; } = new UomController(UomGroup.CurrencyCustomary, nameof(MaterialCostInput), nameof(MaterialCostCalculated), nameof(LaborRateInput), nameof(LaborRateDefault), nameof(TotalCost), nameof(LaborCostHold), nameof(IndirectCostInput), nameof(IndirectCostCalculated));

        [JsonIgnore] public double? MaterialCost => MaterialCostInput ?? MaterialCostCalculated;
        /// <summary>
        /// Lifted division keeps null as null. For example, 25000 becomes 25 and null stays null.
        /// </summary>
        [JsonIgnore] public double? MaterialCostThousands => MaterialCost / 1000;
        public double? MaterialCostInput
        {
            get { return _materialCostInput; }
            set
            {
                if (value.Equals(_materialCostInput)) return;
                _materialCostInput = value;
                OnPropertyChanged(true, nameof(MaterialCostInput));
                OnPropertyChanged(nameof(MaterialCost));
            }
        }
        private double? _materialCostInput;
        [JsonProperty(PropertyName = nameof(MaterialCost))] // calculated properties are ignored, however this calculated property is being fed intermediate values from the core calc and therefore is not being recalulcated in the UI.  work around is to name it the same as the core property.
        public double? MaterialCostCalculated { get; set; }
        public double? TotalCost { get; set; }
        [JsonIgnore] public double? TotalCostThousands => TotalCost / 1000;
        /// <summary>
        /// Adds the three effective costs with each null counted as zero. For example, material
        /// 1000, labor null and indirect 200 give 1200.
        /// </summary>
        [JsonIgnore] public double? TotalCostImmediateFeedback => MaterialCost.GetValueOrDefault() + LaborCost.GetValueOrDefault() + IndirectCost.GetValueOrDefault();
        [JsonIgnore] public double? LaborHours => LaborHoursInput ?? LaborHoursCalculated;
        /// <summary>
        /// Serialised under the name LaborHours, like MaterialCostCalculated is under MaterialCost.
        /// </summary>
        [JsonProperty(PropertyName = nameof(LaborHours))]
        public double? LaborHoursCalculated { get; set; }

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
        /// <summary>
        /// ?? binds looser than *, so LaborCostHold wins whenever it is set. Otherwise hours are
        /// multiplied by the rate, with a null rate read as 0. For example, 10 hours with no rate
        /// give 0, and no hours give null.
        /// </summary>
        [JsonIgnore] public double? LaborCost => LaborCostHold ?? LaborHours * LaborRate.GetValueOrDefault(0);
        [JsonIgnore] public double? LaborCostThousands => LaborCost / 1000;
        /// <summary>
        /// Mapped to LaborCost in JSON; when it holds a value it overrides the hours-times-rate
        /// result in LaborCost.
        /// </summary>
        [JsonProperty(PropertyName = nameof(LaborCost))] public double? LaborCostHold { get; set; }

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
        public double? LaborRateDefault { get; set; }
        /// <summary>
        /// An entered rate overrides LaborRateDefault, just as it does on ActivityViewModel.
        /// </summary>
        public double? LaborRate => LaborRateInput ?? LaborRateDefault;
        [JsonProperty(PropertyName = nameof(IndirectCost))] public double? IndirectCostCalculated { get; set; }

        public double? IndirectCostInput
        {
            get { return _indirectCostInput; }
            set
            {
                if (value.Equals(_indirectCostInput)) return;
                _indirectCostInput = value;
                OnPropertyChanged(true, nameof(IndirectCostInput));
                OnPropertyChanged(nameof(IndirectCost));
            }
        }
        private double? _indirectCostInput;
        /// <summary>
        /// An entered indirect cost overrides the calculated one read under the IndirectCost name.
        /// </summary>
        [JsonIgnore] public double? IndirectCost => IndirectCostInput ?? IndirectCostCalculated;
        [JsonIgnore] public double? IndirectCostThousands => IndirectCost / 1000;

        public string Id { get; set; }
        public override void SetUomSystem(UnitConversionArgs args)
        {
            // The unit system is stored before base.SetUomSystem runs, so it is already current
            // during the base conversion.
            UomSystem = args.UomSystem;
            base.SetUomSystem(args);
        }
    }
}
