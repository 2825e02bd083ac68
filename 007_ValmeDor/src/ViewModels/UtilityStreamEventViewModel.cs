/*
 * Describes a utility-consumption event: an average duty, a stream name, an on-stream time that
 * starts at 350, a yearly cost, and four rate pairs covering initial and recurring cost and
 * emissions. Each pair has an input set through SetInput, a plain output auto-property, and one
 * controller given both names. Only the stream name and on-stream time setters pass true to
 * OnPropertyChanged; AverageDuty and CostPerYear notify without it. SummaryText reads the average
 * duty, both cost outputs and the on-stream time, and the emissions values do not appear in it.
 */
using ValmeDor.Calc;
using ValmeDor.Units;
using Newtonsoft.Json;
using System;

namespace ValmeDor.ViewModels
{
    public class UtilityStreamEventViewModel : OperatingEventViewModelBase
    {
        private double? _costPerYear;
        private double? _averageDuty;
        private string _streamName;
        private double? _initialCostPerDutyInput;
        private double? _initialEmissionsPerDutyInput;
        private double? _recurringEmissionsPerEnergyInput;
        private double? _recurringCostPerEnergyInput;

        public UtilityStreamEventViewModel()
        {
            Name = "Utility consumption";
            LinkUomConverersToThis();
        }

        #region Properties
        public double? AverageDuty
        {
            get => _averageDuty;
            set
            {
                if (value.Equals(_averageDuty))
                    return;

                _averageDuty = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Single-property form: the property name comes first, then UomGroup.BatchDuty, the same
        /// group HeatRecoveryEventViewModel uses for its calculated duty.
        /// </summary>
        [JsonIgnore]
        public UomController AverageDutyUom { get; } =
            new(nameof(AverageDuty), UomGroup.BatchDuty);

        public double? RecurringCostPerEnergyInput
        {
            get => _recurringCostPerEnergyInput;
            set => SetInput(ref _recurringCostPerEnergyInput, value);
        }

        public double? RecurringCostPerEnergyOutput { get; set; }

        /// <summary>
        /// Uses UomGroup.HeatValue, the group that HeatRecoveryEventViewModel gives its heat value
        /// per energy.
        /// </summary>
        [JsonIgnore]
        public UomController RecurringCostPerEnergyUom { get; } = new(UomGroup.HeatValue,
            nameof(RecurringCostPerEnergyInput), nameof(RecurringCostPerEnergyOutput));

        public double? InitialCostPerDutyInput
        {
            get => _initialCostPerDutyInput;
            set => SetInput(ref _initialCostPerDutyInput, value);
        }

        public double? InitialCostPerDutyOutput { get; set; }

        /// <summary>
        /// This controller is bound to the initial-cost properties, so
        /// InitialCostPerDutyInput and InitialCostPerDutyOutput are converted by it.
        /// </summary>
        [JsonIgnore]
        public UomController InitialCostPerDutyUom { get; } = new(UomGroup.CostPerDuty,
            nameof(InitialCostPerDutyInput), nameof(InitialCostPerDutyOutput));

        public double? InitialEmissionsPerDutyInput
        {
            get => _initialEmissionsPerDutyInput;
            set => SetInput(ref _initialEmissionsPerDutyInput, value);
        }

        public double? InitialEmissionsPerDutyOutput { get; set; }

        /// <summary>
        /// Initial emissions use UomGroup.EmissionsPerEnergy, while the recurring emissions below
        /// use UomGroup.EmissionsFactor, so the two emission pairs are controlled by different
        /// groups.
        /// </summary>
        [JsonIgnore]
        public UomController InitialEmissionsPerDutyUom { get; } = new(UomGroup.EmissionsPerEnergy,
            nameof(InitialEmissionsPerDutyInput), nameof(InitialEmissionsPerDutyOutput));

        public double? RecurringEmissionsPerEnergyInput
        {
            get => _recurringEmissionsPerEnergyInput;
            set => SetInput(ref _recurringEmissionsPerEnergyInput, value);
        }

        public double? RecurringEmissionsPerEnergyOutput { get; set; }

        [JsonIgnore]
        public UomController RecurringEmissionsPerEnergyUom { get; } = new(UomGroup.EmissionsFactor,
            nameof(RecurringEmissionsPerEnergyInput), nameof(RecurringEmissionsPerEnergyOutput));

        public string StreamName
        {
            get => _streamName;
            set
            {
                if (value == _streamName)
                    return;

                _streamName = value;
                OnPropertyChanged(true);
            }
        }

        public double OnStreamTime
        {
            get => _onStreamTime;
            set
            {
                if (value.Equals(_onStreamTime))
                    return;

                _onStreamTime = value;
                OnPropertyChanged(true);
            }
        }

        /// <summary>
        /// Same 350 start value as HeatRecoveryEventViewModel, so both event types begin with a
        /// matching on-stream time.
        /// </summary>
        private double _onStreamTime = 350;

        [JsonIgnore]
        public UomController OnStreamTimeUom { get; } =
            new(nameof(OnStreamTime), UomGroup.OnStreamTime);

        /// <summary>
        /// The yearly cost is separate from the rate pairs: it has its own EnergyCost controller
        /// and notifies with no argument.
        /// </summary>
        public double? CostPerYear
        {
            get => _costPerYear;
            set
            {
                if (value.Equals(_costPerYear))
                    return;

                _costPerYear = value;
                OnPropertyChanged();
            }
        }

        [JsonIgnore]
        public UomController CurrencyUom { get; } = new(UomGroup.EnergyCost, nameof(CostPerYear));
        #endregion

        public override string SummaryText
        {
            get
            {
                // A null duty or null cost output prints as empty text through ?., so with
                // AverageDuty unset the line reads the name, a colon, then the duty unit with no
                // number before it.
                return $"{Name}: {AverageDuty?.Sf3()} {AverageDutyUom} duty with an initial cost of" +
                       $" {InitialCostPerDutyOutput?.Sf3()} {InitialCostPerDutyUom} and recurring cost of " +
                       $"{RecurringCostPerEnergyOutput?.Sf3()} {RecurringCostPerEnergyUom}" +
                       $" for {OnStreamTime} {OnStreamTimeUom}.";
            }
        }
    }
}
