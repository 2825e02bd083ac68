/*
 * The seal rod contract (count and Input diameter) and a simple implementation whose setters raise
 * notices without any flag.
 */
using System;

namespace ValmeDor.ViewModels
{
    public interface IXsSealRod
    {
        int? QuantityPerExch { get; set; }
        double? DiameterInput { get; set; }
    }

    public class XsSealRod : MeasurableViewModel, IXsSealRod
    {
        private int? _quantity;

        public int? QuantityPerExch
        {
            get => _quantity;
            set
            {
                // int? equality: assigning the current value, including null over null, skips the
                // notice.
                if (value == _quantity)
                {
                    return;
                }
                _quantity = value;
                // Unlike SealRodViewModel's setter, this one passes no true flag.
                OnPropertyChanged();
            }
        }

        private double? _diameterInput;

        public double? DiameterInput
        {
            get => _diameterInput;
            set
            {
                // Equals on double? treats NaN as equal to NaN, so a repeated NaN is ignored.
                if (value.Equals(_diameterInput))
                {
                    return;
                }
                _diameterInput = value;
                OnPropertyChanged();
            }
        }
    }
}
