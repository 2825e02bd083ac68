/*
 * Holds the cost and freight inputs of an installation scope for binding. Each hand-written setter
 * stores a value only when it differs from the current one and then raises a change notification,
 * while the two freight span setters hand their fields to SetInput. Each mapped property carries
 * one MapFrom attribute per calculation namespace, ForeSighting and CommonCalc. Two unit
 * controllers list the properties they cover: currency for TotalCost and length for the two spans.
 * The constructor links the currency controller back to this instance.
 */
using System;
using System.ComponentModel.DataAnnotations;
using ValmeDor.Calc.Enums;
using ValmeDor.Properties;
using ValmeDor.Units;
using Newtonsoft.Json;

namespace ValmeDor.ViewModels
{
    public class InstallationScopeViewModel : MeasurableViewModel
    {
        internal ExchViewModel ExchViewModel { get; set; }

        private double? _totalCost;
        [MapFrom(ClientProperty = nameof(Calc.ForeSighting.Costs.EnhancedCostCalculation.TotalProductCost))]
        [MapFrom(ClientProperty = nameof(Calc.CommonCalc.Costs.EnhancedCostCalculation.TotalProductCost))]
        public double? TotalCost
        {
            get { return _totalCost; }
            set
            {
                // Nullable Equals treats null as equal to null and NaN as equal to NaN, so
                // repeating either value raises no notification.
                if (value.Equals(_totalCost)) return;
                _totalCost = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Recomputed on every read from TotalCost, so 250000 gives 250 and a null TotalCost gives
        /// null.
        /// </summary>
        public double? TotalCostThousands => TotalCost / 1000;

        /// <summary>
        /// Starts as the description text of FreightType.Truck, so a new scope has a freight method
        /// before any value is mapped in.
        /// </summary>
        private string _freightMethodInput = FreightType.Truck.Description();

        [MapFrom(ClientProperty = nameof(Calc.ForeSighting.Costs.FreightSpan.FreightType))]
        [MapFrom(ClientProperty = nameof(Calc.CommonCalc.Costs.FreightSpan.FreightType))]
        [UnitNamed(FromEnum = nameof(FreightType))]
        public string FreightMethodInput
        {
            get { return _freightMethodInput; }
            set
            {
                // String == is an ordinal, case-sensitive comparison, so a value that differs only
                // in letter case counts as a change.
                if (value == _freightMethodInput) return;
                _freightMethodInput = value;
                // Unlike the TotalCost setter, this one passes true to OnPropertyChanged.
                OnPropertyChanged(true);
            }
        }
        
        /// <summary>
        /// Newtonsoft serialization skips this property, and each instance builds its own
        /// controller when it is created.
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute]
        public UomController CurrencyUom { get; } = new UomController(UomGroup.Currency, nameof(TotalCost));

        private double? _landFreightSpanInput;
        [Display(ResourceType = typeof(UnitMapping))]
        [MapFrom(ClientProperty = nameof(Calc.ForeSighting.Costs.FreightSpan.LandFreightSpan))]
        [MapFrom(ClientProperty = nameof(Calc.CommonCalc.Costs.FreightSpan.LandFreightSpan))]
        public double? LandFreightSpanInput
        {
            get { return _landFreightSpanInput; }
            set{SetInput(ref _landFreightSpanInput, value);}
        }

        private double? _waterFreightSpanInput;
        [Display(ResourceType = typeof(UnitMapping))]
        [MapFrom(ClientProperty = nameof(Calc.ForeSighting.Costs.FreightSpan.WaterFreightSpan))]
        [MapFrom(ClientProperty = nameof(Calc.CommonCalc.Costs.FreightSpan.WaterFreightSpan))]
        public double? WaterFreightSpanInput
        {
            get{ return _waterFreightSpanInput; }
            set{ SetInput(ref _waterFreightSpanInput, value); }
        }

        [Newtonsoft.Json.JsonIgnoreAttribute]
        public UomController FreightSpanUom { get; } = new UomController(UomGroup.Length, nameof(LandFreightSpanInput), nameof(WaterFreightSpanInput));

        public InstallationScopeViewModel()
        {
            // Gives the currency controller this instance as its only linked object.
            CurrencyUom.LinkedObjects = new[] { this };
        }
    }
}
