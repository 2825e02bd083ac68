/*
 * Defines the four values a long baffle exposes (length, thickness, width and count per exchanger)
 * and a plain measurable carrier that holds them through SetProp. LongBaffleViewModel implements
 * the same interface, so code written against IXsLongBaffle can use either type.
 */
using ValmeDor.Data;

namespace ValmeDor.ViewModels
{
    /// <summary>
    /// The shared contract: three nullable lengths and a nullable count.
    /// </summary>
    public interface IXsLongBaffle
    {
        double? LengthInput { get; set; }
        double? ThicknessInput { get; set; }
        double? WidthInput { get; set; }
        int? QuantityPerExch { get; set; }
    }

    public class XsLongBaffle : MeasurableViewModel, IXsLongBaffle
    {
        public double? LengthInput
        {
            get => _lengthInput;
            set => SetProp(ref _lengthInput, value);
        }

        public double? ThicknessInput
        {
            get => _thicknessInput;
            set => SetProp(ref _thicknessInput, value);
        }

        public double? WidthInput
        {
            get => _widthInput;
            set => SetProp(ref _widthInput, value);
        }

        /// <summary>
        /// Virtual, so a derived type may replace how the count is stored or raised.
        /// </summary>
        public virtual int? QuantityPerExch
        {
            get => _quantityPerExch;
            set => SetProp(ref _quantityPerExch, value);
        }

        private double? _lengthInput;
        private double? _thicknessInput;
        private int? _quantityPerExch;
        private double? _widthInput;
    }
}
