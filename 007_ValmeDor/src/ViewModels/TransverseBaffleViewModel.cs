/*
 * A transverse baffle's thickness and outside diameter, each as Input and calculated values. Input
 * setters pass true to OnPropertyChanged and calculated setters do not. One length controller
 * converts all four values.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Units;
using System;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.ViewModels
{
    /// <summary>
    /// A shellside structural part oriented perpendicularly to the shell axis
    /// </summary>
    public class TransverseBaffleViewModel : PartViewModel
    {
        /// <summary>
        /// Gets or sets the thickness of the transverse baffle
        /// </summary>
        [Display(Name = "Thickness", Description = "The thickness of the baffle.")]
        public double? ThicknessInput
        {
            get => _thicknessInput;
            set
            {
                // double? Equals: null equals null and NaN equals NaN, so unchanged assignments
                // raise nothing.
                if (value.Equals(_thicknessInput))
                {
                    return;
                }
                _thicknessInput = value;
                OnPropertyChanged(true);
            }
        }

        /// <summary>
        /// Calculated thickness; its notice carries no Input flag.
        /// </summary>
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
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or set the outside diameter of the baffle
        /// </summary>
        [Display(Name = "Outside diameter", Description = "The finished outside diamter of the baffle.")]
        public double? OutsideDiameterInput
        {
            get => _outsideDiameterInput;
            set
            {
                // The same early-return rule as the thickness, so re-entering the same diameter
                // does not re-trigger Input handling.
                if (value.Equals(_outsideDiameterInput))
                {
                    return;
                }
                _outsideDiameterInput = value;
                OnPropertyChanged(true);
            }
        }

        /// <summary>
        /// Calculated counterpart of OutsideDiameterInput.
        /// </summary>
        public double? OutsideDiameterCalculated
        {
            get => _outsideDiameterCalculated;
            set
            {
                if (value.Equals(_outsideDiameterCalculated))
                {
                    return;
                }
                _outsideDiameterCalculated = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Named for thickness, but it also lists both diameter properties, so all four lengths are
        /// converted together. It is not serialized.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public UomController ThicknessUom { get; } = new UomController(UomGroup.Length,
            nameof(ThicknessInput),
            nameof(OutsideDiameterInput),
            nameof(ThicknessCalculated),
            nameof(OutsideDiameterCalculated));

        private double? _thicknessInput;

        private double? _outsideDiameterInput;
        private double? _thicknessCalculated;
        private double? _outsideDiameterCalculated;
    }
}
