/*
 * Defines a free-form event with a non-nullable cost, a repeat flag, a period starting at 1 and an
 * integer quantity. Each editable setter skips equal values and passes true to OnPropertyChanged.
 * SummaryText prints the cost with its currency unit and adds the quantity only when RepeatEvent
 * is on.
 */
using ValmeDor.Units;
using Newtonsoft.Json;
using ValmeDor.Calc;

namespace ValmeDor.ViewModels
{
    public sealed class UserDefinedEventViewModel : OperatingEventViewModelBase
    {
        private double _eventCost;
        private double _eventPeriod = 1;
        private bool _repeatEvent;
        private int _eventQuantity;

        public UserDefinedEventViewModel()
        {
            Name = "User defined";
            LinkUomConverersToThis();
        }

        #region Properties

        public double EventCost
        {
            get => _eventCost;
            set
            {
                if (value.Equals(_eventCost))
                    return;

                _eventCost = value;
                OnPropertyChanged(true);
            }
        }

        [JsonIgnore]
        public UomController CurrencyUom { get; } = new(UomGroup.EnergyCost, nameof(EventCost));

        public bool RepeatEvent
        {
            get => _repeatEvent;
            set
            {
                if (value == _repeatEvent) return;
                _repeatEvent = value;
                OnPropertyChanged(true);
            }
        }


        /// <summary>
        /// The public name Period is backed by _eventPeriod; PeriodUom refers to it through
        /// nameof(Period), so renaming the property also renames the controller's target.
        /// </summary>
        public double Period
        {
            get => _eventPeriod;
            set
            {
                if (value.Equals(_eventPeriod))
                    return;

                _eventPeriod = value;
                OnPropertyChanged(true);
            }
        }

        [JsonIgnore]
        public UomController PeriodUom { get; } = new(nameof(Period), UomGroup.BatchTime);

        public int EventQuantity
        {
            get => _eventQuantity;
            set
            {
                if (value == _eventQuantity) return;
                _eventQuantity = value;
                OnPropertyChanged(true);
            }
        }

        #endregion

        public override string SummaryText
        {
            get
            {
                // With RepeatEvent false the text is just the name, the cost and its unit, then a
                // period; EventQuantity is printed as stored, including 0.
                return $"{Name}: {EventCost.Sf3()} {CurrencyUom}" +
                       (RepeatEvent ? $",and repeating {EventQuantity} times." : ".");
            }
        }
    }
}
