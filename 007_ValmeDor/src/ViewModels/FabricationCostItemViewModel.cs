/*
 * Holds one fabrication cost line: a name, material cost, labor hours and labor cost, plus a total
 * derived from the two costs. Each setter raises change notifications so bound views refresh. Both
 * costs are registered with a currency unit controller that the constructor links to this
 * instance. SetUomSystem stores the new unit system locally before passing the arguments to the
 * base class.
 */
using System;
using ValmeDor.Repository;
using ValmeDor.Units;
using Newtonsoft.Json;

namespace ValmeDor.ViewModels
{
    public sealed class FabricationCostItemViewModel : MeasurableViewModel
    {
        [JsonIgnore]
        public UomController CurrencyUom { get; } = new UomController(UomGroup.Currency, "MaterialCost", "LaborCost");

        public FabricationCostItemViewModel()
        {
            LinkUomConverersToThis();
        }

        private string _name;
        public string Name
        {
            get { return _name; }
            set
            {
                if (value == _name) return;
                _name = value;
                OnPropertyChanged(true, "Name");
            } 
        }

        private UomSystem _uomSystem = UomRepository.US;

        internal UomSystem UomSystem
        {
            get { return _uomSystem; }
            set
            {
                // Unlike the other setters, this one raises no change notification.
                if (value.Equals(_uomSystem)) return;
                _uomSystem = value;
            }
        }

        private double? _materialCost;
        public double? MaterialCost
        {
            get { return _materialCost; }
            set
            {
                // Nullable Equals treats two nulls as equal, so clearing an already empty cost
                // raises nothing.
                if (value.Equals(_materialCost)) return;
                _materialCost = value;
                this.RaisePropertyChanged("MaterialCost");
                // TotalCost is derived, so it is notified whenever either cost changes.
                this.RaisePropertyChanged("TotalCost");
            }
        }

        private double? _laborHours;
        public double? LaborHours
        {
            get { return _laborHours; }
            set
            {
                if (value.Equals(_laborHours)) return;
                _laborHours = value;
                this.RaisePropertyChanged("LaborHours");
            }
        }

        private double? _laborCost;
        public double? LaborCost
        {
            get { return _laborCost; }
            set
            {
                if (value.Equals(_laborCost)) return;
                _laborCost = value;
                this.RaisePropertyChanged("LaborCost");
                this.RaisePropertyChanged("TotalCost");
            }
        }

        /// <summary>
        /// Lifted addition gives null if either cost is null; material 120 with labor unset yields
        /// null, not 120.
        /// </summary>
        public double? TotalCost => LaborCost + MaterialCost;

        public override void SetUomSystem(UnitConversionArgs args)
        {
            UomSystem = args.UomSystem;
            base.SetUomSystem(args);
         }
    }
}
