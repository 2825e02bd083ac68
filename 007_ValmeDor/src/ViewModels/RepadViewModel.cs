/*
 * A repad's thickness and width, each kept as an Input value and a calculated value. Input setters
 * pass true to OnPropertyChanged and calculated setters do not. A single length controller
 * converts all four values.
 */
using ValmeDor.Calc.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using ValmeDor.Units;

namespace ValmeDor.ViewModels
{
    /// <summary>
    /// Connection metal between shell and nozzle
    /// </summary>
    public class RepadViewModel : PartViewModel
    {
        [Display(Name = "Thickness", Description = "The thickness of the repad.")]
        public double? ThicknessInput
        {
            get => _thicknessInput;
            set
            {
                // double? Equals treats null and NaN as equal to themselves, so repeated
                // assignments stop here without a notice.
                if (value.Equals(_thicknessInput))
                {
                    return;
                }
                _thicknessInput = value;
                OnPropertyChanged(true);
            }
        }

        /// <summary>
        /// Calculated counterpart of ThicknessInput. Its setter raises the notice without the Input
        /// flag.
        /// </summary>
        public double? ThicknessCalc

        {
            get => _thicknessCalc;
            set
            {
                if (value.Equals(_thicknessCalc))
                {
                    return;
                }
                _thicknessCalc = value;
                OnPropertyChanged();
            }
        }

        [Display(Name = "Width", Description = "The width of the repad.")]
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
                // As with thickness, only the Input width passes true.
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



        /// <summary>
        /// Despite its name, this controller also lists both width properties, so thickness and
        /// width always share one length unit. It is excluded from JSON.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public UomController ThicknessUom { get; } = new UomController(UomGroup.Length,
            nameof(ThicknessInput),
            nameof(ThicknessCalc),
            nameof(WidthCalc),
            nameof(WidthInput));

        private double? _thicknessInput;
        private double? _thicknessCalc;
        private double? _widthInput;
        private double? _widthCalc;
    }
}
