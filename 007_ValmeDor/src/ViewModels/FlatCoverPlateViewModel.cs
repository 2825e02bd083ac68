/*
 * Stores a flat cover plate's entered thickness and its calculated thickness and outside diameter,
 * and keeps a nested code-calculation view model in the same unit system. Each setter returns
 * early when the new value equals the stored one, so a repeated assignment raises no change
 * notice. A unit-system change goes to the base class first, then to CodeCalcViewModel.
 */
using ValmeDor.Units;
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace ValmeDor.ViewModels
{
    public class FlatCoverPlateViewModel : PartViewModel
    {
        private double? _thicknessInput;
        [Display(Name = "Thickness", Description = "The finished thickness of the cover plate.")]
        public double? ThicknessInput
        {
            get { return _thicknessInput; }
            set
            {
                // Nullable Equals treats null as equal to null, so assigning null twice also
                // returns here.
                if (value.Equals(_thicknessInput))
                {
                    return;
                }
                _thicknessInput = value;
                // Only this input setter passes true to OnPropertyChanged; the two calculated
                // setters below pass no argument.
                OnPropertyChanged(true);
            }
        }

        private double? _thicknessCalculated;
        public double? ThicknessCalculated
        {
            get { return _thicknessCalculated; }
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

        private double? _outsideDiameterCalculated;
        [Display(Name = "Outside diameter", Description = "The finished outside diamter of the cover plate.")]
        public double? OutsideDiameterCalculated
        {
            get { return _outsideDiameterCalculated; }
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

        public override void SetUomSystem(UnitConversionArgs args)
        {
            base.SetUomSystem(args);

            // CodeCalcViewModel starts as a new instance, but its setter is public, and this call
            // needs it to be non-null.
            this.CodeCalcViewModel.SetUomSystem(args);
        }

        public FlatCoverPlateCodeCalcViewModel CodeCalcViewModel { get; set; } = new FlatCoverPlateCodeCalcViewModel();

        /// <summary>
        /// Kept out of JSON; it groups the three listed property names under the length unit group.
        /// </summary>
        [JsonIgnore]
        public UomController ThicknessUom { get; } = new UomController(UomGroup.Length, new string[] {
            nameof(ThicknessInput),
            nameof(ThicknessCalculated),
            nameof(OutsideDiameterCalculated) });
    }
}
