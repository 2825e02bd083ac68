/*
 * Base for the operating event view models: a display name, a start delay and a duration, a
 * nullable total cost, and an identity string, with SummaryText defaulting to Name for subclasses
 * to override. Each setter returns early on an equal value before it notifies.
 */
using ValmeDor.Units;
using Newtonsoft.Json;

namespace ValmeDor.ViewModels
{
    public class OperatingEventViewModelBase : MeasurableViewModel
    {
        private string _name;
        private double _startDelay;
        private double? _totalCost;
        /// <summary>
        /// Each instance gets a fresh ShortGuid.NewGuid() value at construction, which
        /// deserialization through the public setter can replace.
        /// </summary>
        private string _id = ShortGuid.NewGuid();
        private double _duration;

        public string Name
        {
            get => _name;
            set
            {
                // String == compares ordinally, so only a real change in the text notifies.
                if (value == _name) return;
                _name = value;
                OnPropertyChanged(true);
            }
        }

        public double StartDelay
        {
            get => _startDelay;
            set
            {
                if (value.Equals(_startDelay))
                    return;

                _startDelay = value;
                OnPropertyChanged(true);
            }
        }

        [JsonIgnore]
        public UomController StartDelayUom { get; } = new(nameof(StartDelay), UomGroup.BatchTime);

        [JsonIgnore]
        public UomController TotalCostUom { get; } = new(UomGroup.EnergyCost, nameof(TotalCost));

        /// <summary>
        /// Serialized under the JSON key "TotalCostNull", so stored data must use that key and not
        /// "TotalCost".
        /// </summary>
        [JsonProperty(PropertyName = "TotalCostNull")]
        public double? TotalCost
        {
            get => _totalCost;
            set
            {
                if (value.Equals(_totalCost))
                    return;

                _totalCost = value;
                OnPropertyChanged();
            }
        }

        public double Duration
        {
            get => _duration;
            set
            {
                if (value.Equals(_duration))
                    return;

                _duration = value;
                OnPropertyChanged();
            }
        }

        public string Id
        {
            get => _id;
            set
            {
                if (value == _id) return;
                _id = value;
                OnPropertyChanged();
            }
        }

        public virtual string SummaryText => Name;
    }
}
