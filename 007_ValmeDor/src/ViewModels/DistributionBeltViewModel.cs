/*
 * Models a distribution belt whose length and radial clearance live in the view model, with a
 * plain XsDistributionBelt as its XsProperties counterpart through the generic base. The setters
 * for Function, Length and RadialClearance ignore unchanged values and pass true to
 * OnPropertyChanged, while the Type setter does not. LengthUom ties both length properties to one
 * unit controller.
 */
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.Units;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.ViewModels
{
    public class DistributionBeltViewModel : XsMeasurableViewModel<XsDistributionBelt>, IXsDistributionBelt
    {
        /// <summary>
        /// Starts as the description text of DistributionBeltType.Circular, so Type holds a display
        /// string rather than the enum value.
        /// </summary>
        private string _type = EnumExtensions.Description(DistributionBeltType.Circular);
        public string Type
        {
            get => _type;
            set
            {
                if (value == _type) return;
                _type = value;
                OnPropertyChanged(nameof(Type));
            }
        }

        private string _function;
        public string Function
        {
            get => _function;
            set
            {
                if (_function == value) return;
                _function = value;
                OnPropertyChanged(true, nameof(Function));
            }
        }

        private double? _length;
        public double? Length
        {
            get => _length;
            set
            {
                if (value.Equals(_length)) return;
                _length = value;
                OnPropertyChanged(true, nameof(Length));
            }
        }

        private double? _radialClearance;
        public double? RadialClearance
        {
            get => _radialClearance;
            set
            {
                if (value.Equals(_radialClearance)) return;
                _radialClearance = value;
                OnPropertyChanged(true, nameof(RadialClearance));
            }
        }

        [JsonIgnore]
        public bool IsModelValid => Length.HasValue && RadialClearance.HasValue && Function != null;
        public string Id { get; set; } = ShortGuid.NewGuid();

        [JsonIgnore]
        public UomController LengthUom { get; } = new UomController(UomGroup.LengthSmall, nameof(RadialClearance), nameof(Length));
    }

    /// <summary>
    /// Carries only the two measured values, with no change notification.
    /// </summary>
    public class XsDistributionBelt : IXsDistributionBelt
    {
        public double? Length { get; set; }
        public double? RadialClearance { get; set; }

    }
}
