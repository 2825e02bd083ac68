/*
 * Holds an impingement rod part's outside diameter, length and quantity, each as an Input value
 * and a Calc value. Input setters pass true to OnPropertyChanged and Calc setters call it with no
 * argument, and every setter returns early when the value is unchanged. The class builds on
 * XsPartViewModel<XsImpingementRod> and implements IXsImpingementRod, which XsImpingementRod also
 * implements. LengthUom converts diameter and length in the Thickness unit group and leaves the
 * quantities unitless.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using ValmeDor.Units;
namespace ValmeDor.ViewModels
{
    public class ImpingementRodViewModel : XsPartViewModel<XsImpingementRod>,  IXsImpingementRod
    {
        private double? _diameterInput;
        private double? _lengthInput;
        private int? _quantityInput;
        private double? _diameterCalc;
        private double? _lengthCalc;
        private int? _quantityCalc;

        [Display(Name = "Diameter", Description = "The outside diameter of the impingement rods.")]
        public double? DiameterInput
        {
            get => _diameterInput;
            set
            {
                // Compares nullable doubles with ==, so null equals null and no notification is
                // raised for it.
                if (value == _diameterInput)
                    return;
                _diameterInput = value; 
                OnPropertyChanged(true);
            }
        }

        public double? DiameterCalc
        {
            get => _diameterCalc;
            set
            {
                if (value.Equals(_diameterCalc))
                    return;
                _diameterCalc = value;
                OnPropertyChanged();
            }
        }

        [Display(Name = "Length", Description = "The length of the impingement rods.")]
        public double? LengthInput
        {
            get => _lengthInput;
            set
            {
                if (value.Equals(_lengthInput))
                    return;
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
                    return;
                _lengthCalc = value;
                OnPropertyChanged();
            }
        }

        [Display(Name = "Quantity", Description = "The total number impingement rods in the tube bundle.")]
        public int? QuantityInput
        {
            get => _quantityInput;
            set
            {
                // An unchanged count, including null over null, returns before any notification.
                if (value == _quantityInput)
                    return;
                _quantityInput = value;
                OnPropertyChanged(true);
            }
        }

        public int? QuantityCalc
        {
            get => _quantityCalc;
            set
            {
                if (value == _quantityCalc)
                    return;
                _quantityCalc = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Lists both diameters and both lengths under UomGroup.Thickness; the quantities are
        /// counts and are left out.
        /// </summary>
        [JsonIgnore]
        public UomController LengthUom { get; } = new UomController(UomGroup.Thickness, new []
        {
            nameof(DiameterCalc),
            nameof(DiameterInput),
            nameof(LengthInput),
            nameof(LengthCalc)
        });
    }
}
