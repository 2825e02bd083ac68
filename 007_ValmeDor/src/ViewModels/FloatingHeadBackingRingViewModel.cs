/*
 * Backs the input form for a floating-head backing ring. It holds an entered thickness, a
 * calculated thickness and a ring type stored as a description string. It owns a code-calculation
 * view model that points back to this part, and it forwards unit-system changes to that child
 * after the base handles them.
 */
using System.ComponentModel.DataAnnotations;
using ValmeDor.Calc.Enums;
using ValmeDor.Units;

namespace ValmeDor.ViewModels
{
    public class FloatingHeadBackingRingViewModel : PartViewModel
    {
        private double? _thicknessInput;
        private double? _thicknessCalc;
        /// <summary>
        /// The ring type starts as the Description() text of CircumferentialCSkirtType, so the
        /// property holds display text rather than the enum value.
        /// </summary>
        private string _ringTypeInput = FloatingHeadBackingRingType.CircumferentialCSkirtType.Description();

        public FloatingHeadBackingRingViewModel()
        {
            CodeCalcViewModel.Part = this;
        }

        public FloatingHeadBackingRingCodeCalcViewModel CodeCalcViewModel { get; set; } = new FloatingHeadBackingRingCodeCalcViewModel();


        [Display(Name = "Thickness", Description = "The thickness of the backing ring at the bolt holes.")]
        [Length]
        public double? ThicknessInput
        {
            get { return _thicknessInput; }
            set
            {
                // An unchanged value, including null replaced by null, returns before any
                // notification is raised.
                if (Equals(_thicknessInput, value))
                {
                    return;
                }

                _thicknessInput = value;
                // Entered values notify with true, and the calculated setter below uses the plain
                // overload.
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

        [Display(Name = "Ring type", Description = "Specifies TEMA style of the backing ring.")]
        public string RingTypeInput
        {
            get { return _ringTypeInput; }
            set { SetInput(ref _ringTypeInput, value); }
        }

        public override void SetUomSystem(UnitConversionArgs args)
        {
            base.SetUomSystem(args);

            // Forwarding happens after base.SetUomSystem, so the child converts with the same
            // arguments as the part.
            CodeCalcViewModel.SetUomSystem(args);
        }
    }
}
