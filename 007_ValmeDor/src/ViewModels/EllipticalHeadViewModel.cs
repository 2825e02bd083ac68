/*
 * Holds the editable and computed values for an elliptical head, and tells bound views when each
 * one changes. Most values come in pairs: an Input property set by the user and a Calculated
 * property filled in by calculation code. Input setters notify through the base overload that
 * takes a leading true flag, while Calculated setters use the plain overload. Setting a non-null
 * inside diameter clears any outside diameter input, and the reverse also holds. A unit change on
 * this part is also passed on to the nested code-calculation view model.
 */
using ValmeDor.Units;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.ViewModels
{
    public class EllipticalHeadViewModel : PartViewModel
    {
        /// <summary>
        /// Each field backs one property below. The field _thicknessPurchasedCalculated backs
        /// MinimumThicknessCalculated, so look up the property rather than the field name when
        /// tracing reads.
        /// </summary>
        private double? _thicknessInput;
        private double? _pressureThickness;
        private double? _straightFlangeInput;
        private double? _insideDiameterInput;
        private double? _outsideDiameterInput;
        private double? _jointEfficiencyInput;
        private double? _thicknessPurchasedCalculated;
        private double? _jointEfficiencyCalculated;
        private double? _straightFlangeCalculated;
        private double? _insideDiameterCalculated;
        private double? _outsideDiameterCalculated;
        #region Calculated properties
        /// <summary>
        /// Created here so it is never null after construction; the constructor then points its
        /// Part back at this head.
        /// </summary>
        public EllipticalHeadCodeCalcViewModel CodeCalcViewModel { get; set; } = new EllipticalHeadCodeCalcViewModel();

        #endregion

        #region Uom Controller
        /// <summary>
        /// Lists the names of the length-like properties whose unit this controller handles. The
        /// joint efficiency pair is not in the list, so a unit change leaves those values alone.
        /// JsonIgnore keeps the controller out of saved JSON.
        /// </summary>
        [JsonIgnore]
        public UomController ThicknessUom { get; } = new UomController(UomGroup.Thickness,
            nameof(MinimumThicknessInput),
            nameof(MinimumThicknessCalculated),
            nameof(PressureThickness),
            nameof(StraightFlangeInput),
            nameof(StraightFlangeCalculated),
            nameof(InsideDiameterInput),
            nameof(InsideDiameterCalculated),
            nameof(OutsideDiameterInput),
            nameof(OutsideDiameterCalculated)
            );
        #endregion

        #region Constructor
        public EllipticalHeadViewModel() : base()
        {
            // Runs after the property initializer above, so CodeCalcViewModel already exists here;
            // the back-reference lets the calculation reach this part.
            CodeCalcViewModel.Part = this;
        }
        #endregion


        #region Visibility
        /// <summary>
        /// A non-empty ProductFormInput takes precedence, and ProductFormCalculated counts only
        /// when the input is null or empty. For example, input "Pipe" with calculated "Plate" gives
        /// false, and input "" with calculated "Plate" gives true. The comparison is
        /// case-sensitive.
        /// </summary>
        public bool IsInsideDiameterEnabled => ProductFormInput == "Plate" || (string.IsNullOrEmpty(ProductFormInput) && ProductFormCalculated == "Plate");

        #endregion

        #region Properties
        [Display(Name = "Minimum thickness", Description = "The minimum thickness of the head.")]
        public double? MinimumThicknessInput
        {
            get => _thicknessInput;
            set
            {
                // Nullable Equals treats null as equal to null, and NaN as equal to NaN.
                // Re-assigning the current value, including null, therefore returns before any
                // notification is raised.
                if (value.Equals(_thicknessInput))
                    return;
                _thicknessInput = value;
                // Input setters pass true to the base overload, while Calculated setters call the
                // single-argument form. Keep that split when adding new pairs.
                OnPropertyChanged(true, nameof(MinimumThicknessInput));
            }
        }

        public double? MinimumThicknessCalculated
        {
            get => _thicknessPurchasedCalculated;
            set
            {
                if (value.Equals(_thicknessPurchasedCalculated))
                    return;
                _thicknessPurchasedCalculated = value;
                OnPropertyChanged(nameof(MinimumThicknessCalculated));
            }
        }

        [Display(Name = "Straight flange", Description = "The length of the straight flange portion of the head.")]
        public double? StraightFlangeInput
        {
            get => _straightFlangeInput;
            set
            {
                if (value.Equals(_straightFlangeInput))
                    return;
                _straightFlangeInput = value;
                OnPropertyChanged(true, nameof(StraightFlangeInput));
            }
        }

        public double? StraightFlangeCalculated
        {
            get => _straightFlangeCalculated;
            set
            {
                if (value.Equals(_straightFlangeCalculated))
                    return;
                _straightFlangeCalculated = value;
                OnPropertyChanged(nameof(StraightFlangeCalculated));
            }
        }

        [Display(Name = "Pressure thickness", Description = "The minimum thickness that is required for pressure and corrosion allowance.")]
        public double? PressureThickness
        {
            get => _pressureThickness;
            set
            {
                if (value.Equals(_pressureThickness))
                    return;
                _pressureThickness = value;
                OnPropertyChanged(nameof(PressureThickness));
            }
        }

        [Display(Name = "Inside diameter", Description = "The inside diamter of the head.")]
        public double? InsideDiameterInput
        {
            get => _insideDiameterInput;
            set
            {
                if (value.Equals(_insideDiameterInput))
                    return;
                _insideDiameterInput = value;
                OnPropertyChanged(true, nameof(InsideDiameterInput));
                // This line runs after the notification, so listeners still see the old outside
                // diameter at that point. For example, with OD = 12 and ID set to 10, the OD
                // setter then runs with null. Its own check `value != null` fails, so it does not
                // clear ID back and the pair does not recurse.
                if (value != null && OutsideDiameterInput != null) OutsideDiameterInput = null;
            }
        }

        public double? InsideDiameterCalculated
        {
            get => _insideDiameterCalculated;
            set
            {
                if (value.Equals(_insideDiameterCalculated))
                    return;
                _insideDiameterCalculated = value;
                OnPropertyChanged(nameof(InsideDiameterCalculated));
            }
        }

        [Display(Name = "Outside diameter", Description = "The outside diamter of the head.")]
        public double? OutsideDiameterInput
        {
            get => _outsideDiameterInput;
            set
            {
                if (value.Equals(_outsideDiameterInput))
                    return;
                _outsideDiameterInput = value;
                OnPropertyChanged(true, nameof(OutsideDiameterInput));
                // Mirrors the inside-diameter setter: a non-null OD clears ID through ID's setter,
                // which raises its own notification. Setting OD to null leaves ID untouched.
                if (value != null && InsideDiameterInput != null) InsideDiameterInput = null;
            }
        }

        public double? OutsideDiameterCalculated
        {
            get => _outsideDiameterCalculated;
            set
            {
                if (value.Equals(_outsideDiameterCalculated))
                    return;
                _outsideDiameterCalculated = value;
                OnPropertyChanged(nameof(OutsideDiameterCalculated));
            }

        }

        [Display(Name = "Joint efficiency", Description = "The joint efficiency that is used to determine the thickness of the head.")]
        public double? JointEfficiencyInput
        {
            get => _jointEfficiencyInput;
            set
            {
                if (value.Equals(_jointEfficiencyInput))
                    return;
                _jointEfficiencyInput = value;
                OnPropertyChanged(true, nameof(JointEfficiencyInput));
            }
        }

        public double? JointEfficiencyCalculated
        {
            get => _jointEfficiencyCalculated;
            set
            {
                if (value.Equals(_jointEfficiencyCalculated))
                    return;
                _jointEfficiencyCalculated = value;
                OnPropertyChanged(nameof(JointEfficiencyCalculated));
            }
        }

        #endregion

        #region Functions
        public override void SetUomSystem(Units.UnitConversionArgs args)
        {
            base.SetUomSystem(args);
            // The base is converted first, then the same args go to the nested calculation view
            // model, so both use one unit system.
            CodeCalcViewModel.SetUomSystem(args);
        }
        #endregion
    }
}
