/*
 * Holds a production-loss event: an offline time and a cost rate, each with its own unit
 * controller, plus an optional repeat described by a period that starts at 1 and an event count.
 * Every editable setter skips equal values and raises OnPropertyChanged(true); EventCount alone
 * raises it without the argument. SummaryText joins these into one sentence and appends the count
 * only when repeating is on.
 */
using ValmeDor.Units;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using ValmeDor.Calc;

namespace ValmeDor.ViewModels
{
    public sealed class LossEventViewModel : OperatingEventViewModelBase
    {
        private double? _offlineTime;
        private double? _costPerTime;
        private bool _isRepeating;
        private double _period = 1;
        private int _eventCount;

        public LossEventViewModel()
        {
            Name = "Production Loss";
            LinkUomConverersToThis();
        }

        #region Properties

        public double? OfflineTime
        {
            get => _offlineTime;
            set
            {
                if (value.Equals(_offlineTime))
                    return;

                _offlineTime = value;
                OnPropertyChanged(true);
            }
        }

        /// <summary>
        /// Single-property controllers take the property name first and the unit group second, the
        /// reverse of the multi-property form that takes the group first.
        /// </summary>
        [JsonIgnore]
        public UomController OfflineTimeUom { get; } = new(nameof(OfflineTime), UomGroup.OfflineTime);

        public double? CostPerTime
        {
            get => _costPerTime;
            set
            {
                if (value.Equals(_costPerTime))
                    return;

                _costPerTime = value;
                OnPropertyChanged(true);
            }
        }

        [JsonIgnore]
        public UomController CostPerTimeUom { get; } = new(nameof(CostPerTime), UomGroup.BatchVolumeCost);

        public bool IsRepeating
        {
            get => _isRepeating;
            set
            {
                if (value == _isRepeating) return;
                _isRepeating = value;
                OnPropertyChanged(true);
            }
        }

        /// <summary>
        /// Required comes from DataAnnotations and only has an effect where a validator reads it;
        /// the field starts at 1, so a new event already has a period.
        /// </summary>
        [Required]
        public double Period
        {
            get => _period;
            set
            {
                if (value.Equals(_period))
                    return;

                _period = value;
                OnPropertyChanged(true);
            }
        }

        [JsonIgnore]
        public UomController PeriodUom { get; } = new(nameof(Period), UomGroup.BatchTime);

        public int EventCount
        {
            get => _eventCount;
            set
            {
                if (value == _eventCount) return;
                _eventCount = value;
                OnPropertyChanged();
            }
        }
        #endregion

        public override string SummaryText
        {
            get
            {
                // Example: with IsRepeating true and EventCount 4, the text ends ", and repeating
                // 4 times."; with IsRepeating false it ends in a plain period.
                return $"{Name}: Offline time of {OfflineTime.Sf3()} {OfflineTimeUom}" +
                       $" at {CostPerTime.Sf3()} {CostPerTimeUom}" +
                       (IsRepeating ? $", and repeating {EventCount} times." : ".");
            }
        }
    }
}
