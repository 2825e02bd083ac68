/*
 * A tube insert's material, count, price, size, weight per length and total length, most as Input
 * and calculated pairs. Four unit controllers cover cost per length, mass per length, long lengths
 * and, through [Length] attributes, thickness and width. Input setters either call SetInput or
 * pass true to OnPropertyChanged. Calculated setters use SetProp or call OnPropertyChanged with no
 * argument. The controllers are left out of JSON.
 */
using System;
using System.ComponentModel.DataAnnotations;
using ValmeDor.Units;
using Newtonsoft.Json;

namespace ValmeDor.ViewModels
{
    public class TubeInsertViewModel : PartViewModel
    {
        /// <summary>
        /// This overload takes the property name first, as a string literal rather than nameof, so
        /// renaming PricePerLengthInput would not update it.
        /// </summary>
        [JsonIgnore]
        public UomController PricePerLengthUom { get; } = new UomController("PricePerLengthInput", UomGroup.CostLength);

        /// <summary>
        /// Converts both weight-per-length values together, so they share one mass-per-length unit.
        /// </summary>
        [JsonIgnore]
        public UomController WeightPerLengthUom { get; }= new UomController(UomGroup.MassLength, nameof(WeightPerLengthCalc), nameof(WeightPerLengthInput));

        /// <summary>
        /// Uses the LongLength group rather than Length. Total length is converted separately from
        /// the thickness and width values.
        /// </summary>
        [JsonIgnore]
        public UomController TotalLengthUom { get; } = new UomController(UomGroup.LongLength, nameof(TotalLengthCalc), nameof(TotalLengthInput));

        public string MaterialName
        {
            get => _materialName;
            // The name is stored through SetInput, the same helper the thickness and width inputs
            // use.
            set => SetInput(ref _materialName, value);
        }

        public int? InsertCountCalc
        {
            get => _insertCountCalc;
            set
            {
                // int? equality: null over null or the same count returns early.
                if (value == _insertCountCalc)
                {
                    return;
                }
                _insertCountCalc = value;
                OnPropertyChanged();
            }
        }

        [Display(Name = "Insert count", Description = "The number of inserts to be installed in the bundle.")]
        public int? InsertCountInput
        {
            get => _insertCountInput;
            set
            {
                if (value == _insertCountInput)
                {
                    return;
                }
                _insertCountInput = value;
                OnPropertyChanged(true);
            }
        }

        [Display(Name = "Tube insert cost", Description = "The cost of the tube insert for each unit of length.")]
        public double? PricePerLengthInput
        {
            get => _pricePerLengthInput;
            set
            {
                // Lifted == on double? returns false for NaN == NaN, so assigning NaN twice raises
                // a notice each time, unlike the Equals-based setters.
                if (value == _pricePerLengthInput)
                {
                    return;
                }
                _pricePerLengthInput = value;
                // The price raises its notice with no argument, and its controller is bound by the
                // literal name above.
                OnPropertyChanged();
            }
        }

        [Display(Name = "Insert thickness", Description = "The thickness of the twisted tape or insert.")]
        [Length]
        public double? ThicknessInput
        {
            get => _thicknessInput;
            set => SetInput(ref _thicknessInput, value);
        }

        [Length]
        public double? ThicknessCalc
        {
            get => _thicknessCalc;
            set => SetProp(ref _thicknessCalc, value);
        }

        [Display(Name = "Insert width", Description = "The width or outside diameter of the twisted tape or insert.")]
        [Length]
        public double? WidthInput
        {
            get => _widthInput;
            set => SetInput(ref _widthInput, value);
        }

        [Length]
        public double? WidthCalc
        {
            get => _widthCalc;
            set => SetProp(ref _widthCalc, value);
        }

        public double? WeightPerLengthCalc

        {
            get => _weightPerLengthCalculated;
            set
            {
                // Equals counts NaN as equal to NaN and null as equal to null, so repeats are
                // ignored.
                if (value.Equals(_weightPerLengthCalculated))
                {
                    return;
                }
                _weightPerLengthCalculated = value;
                OnPropertyChanged();
            }
        }

        [Display(Name = "Weight per length", Description = "The weight of the insert for each unit of length.")]
        public double? WeightPerLengthInput
        {
            get => _weightPerLengthInput;
            set
            {
                if (value.Equals(_weightPerLengthInput))
                {
                    return;
                }
                _weightPerLengthInput = value;
                // The Input weight is raised with true, and the calculated one above is not.
                OnPropertyChanged(true);
            }
        }

        public double? TotalLengthCalc

        {
            get => _totalLengthCalc;
            set
            {
                if (value.Equals(_totalLengthCalc))
                {
                    return;
                }
                _totalLengthCalc = value;
                OnPropertyChanged();
            }
        }

        [Display(Name = "Total length", Description = "The total length of tube insert.")]
        public double? TotalLengthInput
        {
            get => _totalLengthInput;
            set
            {
                if (value.Equals(_totalLengthInput))
                {
                    return;
                }

                _totalLengthInput = value;
                // The Input total length carries the true flag, and TotalLengthCalc does not.
                OnPropertyChanged(true);
            }
        }

        private double? _weightPerLengthCalculated;

        private double? _weightPerLengthInput;

        private double? _totalLengthCalc;

        private double? _totalLengthInput;

        private int? _insertCountCalc;

        private int? _insertCountInput;

        private double? _pricePerLengthInput;

        private double? _thicknessInput;
        private double? _widthInput;
        private double? _thicknessCalc;
        private double? _widthCalc;
        private string _materialName;
    }
}
