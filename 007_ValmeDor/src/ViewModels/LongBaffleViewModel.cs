/*
 * Holds a longitudinal baffle's thickness, width and length, each as an Input value and a
 * calculated value. Input setters pass true to OnPropertyChanged and calculated setters do not.
 * One length controller, not serialized, converts all six values. The class satisfies the
 * IXsLongBaffle contract through its Input properties, the same contract XsLongBaffle implements.
 */
using ValmeDor.Units;
using System;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.ViewModels
{
    public class LongBaffleViewModel : XsPartViewModel<XsLongBaffle>, IXsLongBaffle
    {
        [Display(Name = "Thickness", Description = "The thickness of the baffle.")]
        public double? ThicknessInput
        {
            get => _thicknessInput;
            set
            {
                // Equals on double? counts null == null and NaN == NaN as equal, so repeating a
                // value raises no notice.
                if (value.Equals(_thicknessInput))
                {
                    return;
                }
                _thicknessInput = value;
                // The true flag marks this as an Input change. ThicknessCalculated, WidthCalc and
                // LengthCalc below omit the flag.
                OnPropertyChanged(true);
            }
        }

        public double? ThicknessCalculated
        {
            get => _thicknessCalculated;
            set
            {
                if (value.Equals(_thicknessCalculated))
                {
                    return;
                }
                _thicknessCalculated = value;
                // A change to a calculated value is raised without the Input flag.
                OnPropertyChanged();
            }
        }

        [Display(Name = "Width", Description = "The finished width of the longitudinal baffle")]
        public double? WidthInput
        {
            get => _widthInput;
            set
            {
                if (value.Equals(_widthInput))
                {
                    return;
                }
                _widthInput = value;
                OnPropertyChanged(true);
            }
        }

        public double? WidthCalc
        {
            get => _widthCalc;
            set
            {
                if (value.Equals(_widthCalc))
                {
                    return;
                }
                _widthCalc = value;
                OnPropertyChanged();
            }
        }

        [Display(Name = "Length", Description = "The finished length of the longitudinal baffle")]
        public double? LengthInput
        {
            get => _lengthInput;
            set
            {
                if (value.Equals(_lengthInput))
                {
                    return;
                }
                _lengthInput = value;
                OnPropertyChanged(true);
            }
        }

        public double? LengthCalc
        {
            get => _lengthCalc;
            set
            {
                if (value.Equals(_lengthCalc))
                {
                    return;
                }
                _lengthCalc = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// All six lengths, Input and calculated, are listed under one controller, so paired values
        /// stay in the same unit. JsonIgnore keeps the controller out of saved data.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public UomController LengthUom { get; } = new UomController(UomGroup.Length,
            nameof(ThicknessInput),
            nameof(WidthInput),
            nameof(ThicknessCalculated),
            nameof(WidthCalc),
            nameof(LengthCalc),
            nameof(LengthInput));

        /// <summary>
        /// No setup beyond the field initializers.
        /// </summary>
        public LongBaffleViewModel()
        { }

        private double? _thicknessInput;
        private double? _widthInput;
        private double? _thicknessCalculated;
        private double? _widthCalc;
        private double? _lengthInput;
        private double? _lengthCalc;
    }
}
