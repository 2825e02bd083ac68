/*
 * Models a heat-recovery operating event: a calculated yearly average duty, heat-value and
 * emissions-factor inputs each paired with an output slot under one unit controller, and an
 * on-stream time that starts at 350. Inputs go through the base SetInput helper, while outputs are
 * plain auto-properties that raise no change notice, so whatever fills them must do so before
 * SummaryText is read. The constructor body runs after every controller initializer, so
 * LinkUomConverersToThis sees all of them already built.
 */
using ValmeDor.Calc;
using ValmeDor.Units;
using Newtonsoft.Json;
using System;

namespace ValmeDor.ViewModels
{
    public sealed class HeatRecoveryEventViewModel : OperatingEventViewModelBase
    {
        private double? _yearlyAvgHeatRecoveryCalc;
        private double? _heatValueInput;
        private double? _emissionsFactorInput;

        public HeatRecoveryEventViewModel()
        {
            Name = "Heat recovery";
            LinkUomConverersToThis();
        }

        #region Properties

        public double? YearlyAvgHeatRecoveryCalc
        {
            get => _yearlyAvgHeatRecoveryCalc;
            set
            {
                // Nullable Equals treats null against null, and NaN against NaN, as equal, so
                // reassigning the same value raises no notification.
                if (value.Equals(_yearlyAvgHeatRecoveryCalc))
                    return;

                _yearlyAvgHeatRecoveryCalc = value;
                OnPropertyChanged();
            }
        }

        [JsonIgnore]
        public UomController YearlyAvgHeatRecoveryUom { get; } =
            new UomController(nameof(YearlyAvgHeatRecoveryCalc), UomGroup.BatchDuty);

        public double? HeatValuePerEnergyInput
        {
            get => _heatValueInput;
            set => SetInput(ref _heatValueInput, value);
        }

        public double? HeatValuePerEnergyOutput { get; set; }

        [JsonIgnore]
        public UomController HeatValuePerEnergyUom { get; } = new(UomGroup.HeatValue,
            nameof(HeatValuePerEnergyInput), nameof(HeatValuePerEnergyOutput));

        public double? EmissionsFactorInput
        {
            get => _emissionsFactorInput;
            set => SetInput(ref _emissionsFactorInput, value);
        }

        public double? EmissionsFactorOutput { get; set; }

        [JsonIgnore]
        public UomController EmissionsFactorUom { get; } = new(UomGroup.EmissionsFactor,
            nameof(EmissionsFactorInput), nameof(EmissionsFactorOutput));

        public double OnStreamTime
        {
            get => _onStreamTime;
            set
            {
                if (value.Equals(_onStreamTime))
                    return;

                _onStreamTime = value;
                // This setter passes true, while the calculated-duty setter calls
                // OnPropertyChanged with no argument; new properties should follow whichever of
                // the two patterns matches their role.
                OnPropertyChanged(true);
            }
        }

        private double _onStreamTime = 350;

        [JsonIgnore]
        public UomController OnStreamTimeUom { get; } =
            new(nameof(OnStreamTime), UomGroup.OnStreamTime);
        #endregion

        public override string SummaryText
        {
            get
            {
                // A null calculated duty or heat-value output prints as empty text, because ?.
                // yields null and interpolation renders null as nothing; OnStreamTime is printed
                // as a plain double in the current culture.
                return $"{Name}: {YearlyAvgHeatRecoveryCalc?.Sf3()} {YearlyAvgHeatRecoveryUom} duty " +
                       $"at {HeatValuePerEnergyOutput?.Sf3()} {HeatValuePerEnergyUom}" +
                       $" for {OnStreamTime} {OnStreamTimeUom}.";
            }
        }
    }
}
