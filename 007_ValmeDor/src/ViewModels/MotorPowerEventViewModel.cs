/*
 * Describes a motor-electricity event: average power held in two forms under one power controller,
 * an electricity price and an emissions factor each split into input and output, a turndown factor
 * that starts at 0.7, and a yearly cost. The price and turndown setters pass true to
 * OnPropertyChanged and the emissions input uses SetInput. The two power setters notify without an
 * argument, and CostPerYear and the outputs raise no notice at all.
 */
using ValmeDor.Calc;
using ValmeDor.Units;
using Newtonsoft.Json;
using System;

namespace ValmeDor.ViewModels
{
    public sealed class MotorPowerEventViewModel : OperatingEventViewModelBase
    {
        private double? _motorAvgPower;
        private double? _electricityUnitPriceInput;
        private double? _unitAvgPower;
        private double? _emissionsFactorInput;

        public MotorPowerEventViewModel()
        {
            Name = "Motor electricity";
            LinkUomConverersToThis();
        }

        #region Properties
        public double? MotorAvgPower
        {
            get => _motorAvgPower;
            set
            {
                if (value.Equals(_motorAvgPower))
                    return;

                _motorAvgPower = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// One controller carries both MotorAvgPower and UnitAvgPower, and SummaryText prints
        /// UnitAvgPower next to this controller.
        /// </summary>
        [JsonIgnore]
        public UomController MotorAvgPowerUom { get; } = new(UomGroup.Power, nameof(MotorAvgPower), nameof(UnitAvgPower));

        public double? UnitAvgPower
        {
            get => _unitAvgPower;
            set
            {
                if (value.Equals(_unitAvgPower))
                    return;

                _unitAvgPower = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Unlike EmissionsFactorInput, this input has its own equality-checked setter instead of
        /// SetInput, and passes true on change.
        /// </summary>
        public double? ElectricityUnitPriceInput
        {
            get => _electricityUnitPriceInput;
            set
            {
                if (value.Equals(_electricityUnitPriceInput))
                    return;

                _electricityUnitPriceInput = value;
                OnPropertyChanged(true);
            }
        }

        public double? ElectricityUnitPriceOutput { get; set; }

        [JsonIgnore]
        public UomController ElectricityUnitPriceUom { get; } = new(UomGroup.ElectricityUnitPrice,
            nameof(ElectricityUnitPriceInput), nameof(ElectricityUnitPriceOutput));

        public double? EmissionsFactorInput
        {
            get => _emissionsFactorInput;
            set => SetInput(ref _emissionsFactorInput, value);
        }

        public double? EmissionsFactorOutput { get; set; }

        [JsonIgnore]
        public UomController EmissionsFactorUom { get; } = new(UomGroup.ElectricityEmissionsFactor,
            nameof(EmissionsFactorInput), nameof(EmissionsFactorOutput));

        private double? _motorTurndownFactor = 0.7;

        public double? MotorTurndownFactor
        {
            get =>_motorTurndownFactor;
            set
            {
                // Nullable, so it can be cleared; the 0.7 start value applies to each new instance
                // until a setter or deserialization replaces it.
                if (value.Equals(_motorTurndownFactor))
                    return;

                _motorTurndownFactor = value;
                OnPropertyChanged(true);
            }
        }

        public double? CostPerYear { get; set; }

        [JsonIgnore]
        public UomController CurrencyUom { get; } = new(UomGroup.EnergyCost, nameof(CostPerYear));
        #endregion

        public override string SummaryText
        {
            get
            {
                // The price goes through ?., so it prints as empty text while
                // ElectricityUnitPriceOutput is still null, leaving only the unit after "at".
                return $"{Name}: {UnitAvgPower.Sf3()} {MotorAvgPowerUom} seasonal average motor power at " +
                       $"{ElectricityUnitPriceOutput?.Sf3()} {ElectricityUnitPriceUom}.";
            }
        }
    }
}
