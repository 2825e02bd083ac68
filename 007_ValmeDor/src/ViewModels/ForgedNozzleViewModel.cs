/*
 * Holds a forged nozzle's barrel thickness and barrel inside diameter, each as an entered value
 * and a calculated value. The entered values go through SetInput and the calculated ones through
 * SetProp. Unlike the head and ring view models, it has no child calculation view model, so a
 * unit-system change reaches only the base class.
 */
using System.ComponentModel.DataAnnotations;
using ValmeDor.Units;

namespace ValmeDor.ViewModels
{

    public class ForgedNozzleViewModel : PartViewModel
    {
        private double? _barrelThicknessInput;
        private double? _barrelInsideDiameterInput;
        private double? _barrelThicknessCalc;
        private double? _barrelInsideDiameterCalc;

        [Display(Name = "Barrel thickness", Description = "The thickness of the nozzle at the shell or head.")]
        [Length]
        public double? BarrelThicknessInput
        {
            get { return _barrelThicknessInput; }
            set { SetInput(ref _barrelThicknessInput, value); }
        }

        [Length]
        public double? BarrelThicknessCalc { get => _barrelThicknessCalc; set => SetProp(ref _barrelThicknessCalc, value); }

        [Display(Name = "Barrel inside diameter", Description = "The inside diameter of the nozzle.")]
        [Length]
        public double? BarrelInsideDiameterInput
        {
            get { return _barrelInsideDiameterInput; }
            set { SetInput(ref _barrelInsideDiameterInput, value); }
        }

        [Length]
        public double? BarrelInsideDiameterCalc { get => _barrelInsideDiameterCalc; set => SetProp(ref _barrelInsideDiameterCalc, value); }

        public override void SetUomSystem(UnitConversionArgs args)
        {
            // With no child view model, the base call is the whole of the unit-system handling.
            base.SetUomSystem(args);
        }
    }

}
