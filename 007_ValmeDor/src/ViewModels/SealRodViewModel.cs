/*
 * A seal rod's count per exchanger and its diameter, the diameter kept as Input and calculated
 * values. The count and Input diameter setters pass true to OnPropertyChanged. The calculated
 * diameter does not.
 */
using ValmeDor.Data;
using System;
using ValmeDor.Units;

namespace ValmeDor.ViewModels
{
    public class SealRodViewModel :  XsPartViewModel<XsSealRod>, IXsSealRod
    {
        public int? QuantityPerExch
        {
            get => _quantity;
            set
            {
                // Lifted == on int?: null == null is true, so clearing an empty count raises
                // nothing; 3 then 3 also returns early.
                if (value == _quantity)
                {
                    return;
                }
                _quantity = value;
                // The count is raised with the Input flag, like DiameterInput.
                OnPropertyChanged(true);
            }
        }

        public double? DiameterInput
        {
            get => _diameterInput;
            set
            {
                if (value.Equals(_diameterInput))
                {
                    return;
                }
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
                {
                    return;
                }
                _diameterCalc = value;
                // The calculated diameter is raised without the Input flag.
                OnPropertyChanged();
            }
        }


        /// <summary>
        /// Only the two diameters are unit-bearing. The count is a plain number and is not listed.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public UomController LengthUom { get; } = new UomController(UomGroup.Length,
            nameof(DiameterCalc),
            nameof(DiameterInput));

        public SealRodViewModel()
        { }

        private int? _quantity;
        private double? _diameterInput;
        private double? _diameterCalc;
    }
}
