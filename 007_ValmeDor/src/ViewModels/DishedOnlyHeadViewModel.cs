/*
 * Backs the input form for a dished-only head. It holds a user-entered thickness and sphere inside
 * radius, each with a matching calculated value. It also owns a code-calculation view model, which
 * the constructor links back to this part. A unit-system change is passed to that child after the
 * base class has handled it.
 */
using System.ComponentModel.DataAnnotations;
using ValmeDor.Units;

namespace ValmeDor.ViewModels
{

    public class DishedOnlyHeadViewModel : PartViewModel
    {
        private double? _thicknessInput;
        private double? _thicknessCalc;
        private double? _sphericalRadiusInput;
        private double? _sphericalRadiusCalc;

        public DishedOnlyHeadViewModel()
        {
            // The back-reference is set here because the property initializer runs before the
            // constructor body and cannot refer to this.
            CodeCalcViewModel.Part = this;
        }

        public DishedOnlyHeadCodeCalcViewModel CodeCalcViewModel { get; set; } = new DishedOnlyHeadCodeCalcViewModel();

        [Display(Name = "Thickness", Description = "The minimum thickness of the dished head.")]
        [Length]
        public double? ThicknessInput
        {
            get { return _thicknessInput; }
            set
            {
                // Equals compares the boxed nullable values, so null against null, or 2.5 against
                // 2.5, returns early and raises no change notification.
                if (Equals(_thicknessInput, value))
                {
                    return;
                }

                _thicknessInput = value;
                // The user-entered setter passes true, while the calculated setter below calls the
                // parameterless overload.
                OnPropertyChanged(true);
            }
        }

        [Length]
        public double? ThicknessCalculated
        {
            get { return _thicknessCalc; }
            set
            {
                if (Equals(_thicknessCalc, value))
                {
                    return;
                }

                _thicknessCalc = value;
                OnPropertyChanged();
            }
        }

        [Display(Name = "Sphere inside radius", Description = "The spherical inside radius of the dish.")]
        [Length]
        public double? SphereInsideRadius
        {
            get { return _sphericalRadiusInput; }
            set { SetInput(ref _sphericalRadiusInput, value); }
        }

        [Length]
        public double? SphericalRadiusCalc { get => _sphericalRadiusCalc; set => SetOutput(ref _sphericalRadiusCalc, value); }

        public override void SetUomSystem(UnitConversionArgs args)
        {
            base.SetUomSystem(args);

            // The child is given the same arguments only after the base call, so the part and its
            // calculation view model follow one unit system.
            CodeCalcViewModel.SetUomSystem(args);
        }
    }

}
