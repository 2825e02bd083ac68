/*
 * Holds the user-entered and calculated values for a flexible shell element with inner and outer
 * knuckles, convolutions and an optional outer cylinder. It raises a change notification for each
 * property on every real change. Input setters notify through the base overload with a leading
 * true flag, and Calc setters use the plain overload. One UomController carries the names of all
 * the length properties, so a unit change reaches them together. Convolution counts and the
 * outer-cylinder choice are not in that controller and keep their values across unit changes.
 */
using ValmeDor.Units;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace ValmeDor.ViewModels
{
    public class FlexibleShellElementViewModel : PartViewModel
    {

        /// <summary>
        /// Backing fields, one per property. The annular plate and knuckle values come in
        /// Input/Calc pairs. Outside diameter has only an input field, and flange inside diameter
        /// has only a calculated one.
        /// </summary>
        private double? _annularPlateThicknessInput;
        private double? _annularPlateThicknessCalc;
        private double? _flangeInsideDiameterCalc;

        private double? _outsideDiameterInput;
        /// <summary>
        /// Convolutions are whole numbers, so these fields are int? rather than double?. They are
        /// compared with == rather than Equals.
        /// </summary>
        private int? _convolutionsInput;
        /// <summary>
        /// The outer-cylinder choice is kept as text, not as a bool. Any string, including null or
        /// empty, is stored as given.
        /// </summary>
        private string _hasOuterCylinderInput;
        private int? _convolutionsCalc;
        private string _hasOuterCylinderCalc;
        private double? _innerKnuckleRadiusInput;
        private double? _outerKnuckleRadiusCalc;
        private double? _innerKnuckleRadiusCalc;
        private double? _outerKnuckleRadiusInput;
        private double? _innerKnuckleStraightFlangeInput;
        private double? _outerKnuckleStraightFlangeInput;
        private double? _innerKnuckleStraightFlangeCalc;
        private double? _outerKnuckleStraightFlangeCalc;

        /// <summary>
        /// Covers every double-valued property in this class. The order of names here has no link
        /// to the order of the properties. JsonIgnore keeps the controller out of serialized
        /// output.
        /// </summary>
        [JsonIgnore]
        public UomController ThicknessUom { get; } = new UomController(UomGroup.Thickness,
            nameof(AnnularPlateThicknessInput),
            nameof(AnnularPlateThicknessCalc),
            nameof(FlangeInsideDiameterCalc),

            nameof(OutsideDiameterInput),
            nameof(InnerKnuckleRadiusCalc),
            nameof(InnerKnuckleRadiusInput),
            nameof(InnerKnuckleStraightFlangeCalc),
            nameof(InnerKnuckleStraightFlangeInput),
            nameof(OuterKnuckleRadiusCalc),
            nameof(OuterKnuckleRadiusInput),
            nameof(OuterKnuckleStraightFlangeCalc),
            nameof(OuterKnuckleStraightFlangeInput));

        /// <summary>
        /// Nothing to wire up beyond the base: there is no nested view model, and every field
        /// starts as null.
        /// </summary>
        public FlexibleShellElementViewModel() : base()
        {

        }

        #region Properties

        [Display(Name = "Annular plate thickness", Description = "The finished thickness of annular plate.")]
        public double? AnnularPlateThicknessInput
        {
            get => _annularPlateThicknessInput;
            set
            {
                // Nullable Equals returns true for null against null and for NaN against NaN, so
                // repeated assignment of the same value raises nothing.
                if (value.Equals(_annularPlateThicknessInput))
                    return;
                _annularPlateThicknessInput = value;
                // Inputs notify through the overload with true, while calculated values below use
                // the one-argument form. New Input properties should follow the same pattern.
                OnPropertyChanged(true, nameof(AnnularPlateThicknessInput));
            }
        }

        public double? AnnularPlateThicknessCalc
        {
            get => _annularPlateThicknessCalc;
            set
            {
                if (value.Equals(_annularPlateThicknessCalc))
                    return;
                _annularPlateThicknessCalc = value;
                // A calculated value notifies only under its own name. Nothing here recomputes
                // other properties when it changes.
                OnPropertyChanged(nameof(AnnularPlateThicknessCalc));
            }
        }


        /// <summary>
        /// This input has no Calc partner in this class, and setting it does not touch
        /// FlangeInsideDiameterCalc.
        /// </summary>
        [Display(Name = "Outside diameter", Description = "The outer knuckle outside diameter.")]
        public double? OutsideDiameterInput
        {
            get => _outsideDiameterInput;
            set
            {
                if (value.Equals(_outsideDiameterInput))
                    return;
                _outsideDiameterInput = value;
                OnPropertyChanged(true, nameof(OutsideDiameterInput));
            }
        }

        /// <summary>
        /// This calculated value is the one without an input partner. It is still in ThicknessUom,
        /// so it follows unit changes.
        /// </summary>
        public double? FlangeInsideDiameterCalc
        {
            get => _flangeInsideDiameterCalc;
            set
            {
                if (value.Equals(_flangeInsideDiameterCalc))
                    return;
                _flangeInsideDiameterCalc = value;
                OnPropertyChanged(nameof(FlangeInsideDiameterCalc));
            }
        }

        [Display(Name = "Inner knuckle radius", Description = "The radius of the inner knuckle.")]
        public double? InnerKnuckleRadiusInput
        {
            get => _innerKnuckleRadiusInput;
            set
            {
                if (value.Equals(_innerKnuckleRadiusInput))
                    return;
                _innerKnuckleRadiusInput = value;
                OnPropertyChanged(true, nameof(InnerKnuckleRadiusInput));
            }
        }

        public double? InnerKnuckleRadiusCalc
        {
            get => _innerKnuckleRadiusCalc;
            set
            {
                if (value.Equals(_innerKnuckleRadiusCalc))
                    return;
                _innerKnuckleRadiusCalc = value;
                OnPropertyChanged(nameof(InnerKnuckleRadiusCalc));
            }
        }

        [Display(Name = "Outer knuckle radius", Description = "The radius of the outer knuckle.")]
        public double? OuterKnuckleRadiusInput
        {
            get => _outerKnuckleRadiusInput;
            set
            {
                if (value.Equals(_outerKnuckleRadiusInput))
                    return;
                _outerKnuckleRadiusInput = value;
                OnPropertyChanged(true, nameof(OuterKnuckleRadiusInput));
            }
        }

        public double? OuterKnuckleRadiusCalc
        {
            get => _outerKnuckleRadiusCalc;
            set
            {
                if (value.Equals(_outerKnuckleRadiusCalc))
                    return;
                _outerKnuckleRadiusCalc = value;
                OnPropertyChanged(nameof(OuterKnuckleRadiusCalc));
            }
        }

        [Display(Name = "Inner knuckle straight flange", Description = "The length of the inner knuckle straight flange.")]
        public double? InnerKnuckleStraightFlangeInput
        {
            get => _innerKnuckleStraightFlangeInput;
            set
            {
                if (value.Equals(_innerKnuckleStraightFlangeInput))
                    return;
                _innerKnuckleStraightFlangeInput = value;
                OnPropertyChanged(true, nameof(InnerKnuckleStraightFlangeInput));
            }
        }

        public double? InnerKnuckleStraightFlangeCalc
        {
            get => _innerKnuckleStraightFlangeCalc;
            set
            {
                if (value.Equals(_innerKnuckleStraightFlangeCalc))
                    return;
                _innerKnuckleStraightFlangeCalc = value;
                OnPropertyChanged(nameof(InnerKnuckleStraightFlangeCalc));
            }
        }

        [Display(Name = "Outer knuckle straight flange", Description = "The length of the outer knuckle straight flange.")]
        public double? OuterKnuckleStraightFlangeInput
        {
            get => _outerKnuckleStraightFlangeInput;
            set
            {
                if (value.Equals(_outerKnuckleStraightFlangeInput))
                    return;
                _outerKnuckleStraightFlangeInput = value;
                OnPropertyChanged(true, nameof(OuterKnuckleStraightFlangeInput));
            }
        }

        public double? OuterKnuckleStraightFlangeCalc
        {
            get => _outerKnuckleStraightFlangeCalc;
            set
            {
                if (value.Equals(_outerKnuckleStraightFlangeCalc))
                    return;
                _outerKnuckleStraightFlangeCalc = value;
                OnPropertyChanged(nameof(OuterKnuckleStraightFlangeCalc));
            }
        }

        [Display(Name = "Convolutions", Description = "The number of convolutions for the expansion joint.")]
        public int? ConvolutionsInput
        {
            get => _convolutionsInput;
            set
            {
                // With int?, the lifted == is true when both sides are null, or when both have the
                // same number. Null against 0 counts as a change and does notify.
                if (value == _convolutionsInput)
                    return;
                _convolutionsInput = value;
                OnPropertyChanged(true, nameof(ConvolutionsInput));
            }
        }

        public int? ConvolutionsCalc
        {
            get => _convolutionsCalc;
            set
            {
                if (value == _convolutionsCalc)
                    return;
                _convolutionsCalc = value;
                OnPropertyChanged(nameof(ConvolutionsCalc));
            }
        }

        [Display(Name = "Include outer cylinder", Description = "Specifies if the expansion joint will be fabricated with an outer band.")]
        public string HasOuterCylinderInput
        {
            get => _hasOuterCylinderInput;
            set
            {
                // String == compares by ordinal and is case-sensitive. Null and "" are treated as
                // different, so switching between them raises a notification.
                if (value == _hasOuterCylinderInput)
                    return;
                _hasOuterCylinderInput = value;
                OnPropertyChanged(true, nameof(HasOuterCylinderInput));
            }
        }

        public string HasOuterCylinderCalc
        {
            get => _hasOuterCylinderCalc;
            set
            {
                // Same comparison as the input setter: a change in letter case alone counts as a
                // new value.
                if (value == _hasOuterCylinderCalc)
                    return;
                _hasOuterCylinderCalc = value;
                OnPropertyChanged(nameof(HasOuterCylinderCalc));
            }
        }
        #endregion
    }
}
