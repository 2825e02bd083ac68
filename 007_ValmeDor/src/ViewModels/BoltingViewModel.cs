/*
 * Keeps the bolting part's entered values next to calculated ones, in pairs for diameter,
 * bolt-circle diameter and quantity, so that an entered value and a computed one are held apart.
 * The diameter pair writes its fields and raises change notices by hand. The bolt-circle pair goes
 * through the base class's SetInput and SetOutput. The quantity pair is plain auto-properties that
 * raise no notice.
 */
using ValmeDor.Calc;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json.Linq;
using ValmeDor.Units;
using ValmeDor.Calc.Enums;

namespace ValmeDor.ViewModels
{
    public class BoltingViewModel : PartViewModel
    {
        private double? _diameterInput;
        [Display(Name = "Diameter", Description = "The diameter of the bolting.")]
        [LengthAttribute]
        public double? DiameterInput
        {
            get => _diameterInput;
            set
            {
                // Nullable Equals turns null-to-null into a no-op, and because double.Equals
                // treats NaN as equal to NaN, writing NaN twice raises no second notice.
                if (value.Equals(_diameterInput)) return;
                _diameterInput = value;
                // The entered value passes an extra true to OnPropertyChanged, which the
                // DiameterCalculated setter leaves out.
                OnPropertyChanged(true, nameof(DiameterInput));
            }
        }

        private double? _diameterCalculated = null;
        [LengthAttribute]
        public double? DiameterCalculated
        {
            get => _diameterCalculated;
            set
            {
                if (value.Equals(_diameterCalculated)) return;
                _diameterCalculated = value;
                OnPropertyChanged(nameof(DiameterCalculated));
            }
        }

        private double? _boltCircleDiamterInput = null;
        [Display(Name = "Bolt-circle diameter", Description = "The diamater of the bolt circle.  Equals C in Mandatory Appendix 2.")]
        [LengthAttribute]
        public double? BoltCircleDiamterInput
        {
            get => _boltCircleDiamterInput;
            set => SetInput(ref _boltCircleDiamterInput, value);
        }

        private double? _boltCircleDiamterCalc = null;
        [LengthAttribute]
        public double? BoltCircleDiamterCalc
        {
            get => _boltCircleDiamterCalc;
            set => SetOutput(ref _boltCircleDiamterCalc, value);
        }

        [Display(Name = "Quantity", Description = "The number of bolts.")]
        public int? QuantityInput { get; set; }

        public int? QuantityCalculated { get; set; }
    }
}
