/*
 * Holds the thickness and type of a lining, each as a pair: a Hold value and a Calc value. Hold
 * setters pass true to OnPropertyChanged, while Calc setters call it with no argument, so any
 * behaviour the base class keys to that flag applies only to Hold values. All four thicknesses
 * share one length unit controller, which the constructor points at this instance. The type's text
 * form is derived from LiningTypeCalc and is not serialized.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Units;
using System;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.ViewModels
{
    /// <summary>
    /// Specifices a lining metal
    /// </summary>
    public class LiningViewModel : MeasurableViewModel
    {
        /// <summary>
        /// Gets or sets the minimum thickness of the lining
        /// </summary>
        [Display(Name= "Minimum thickness", Description = "The minimum thickness of the cladding, or minimum thicknessthat meets chemistry requirements for a weld overlay.")]
        public double? MinimumThicknessHold
        {
            get => _minimumThicknessHold;
            set
            {
                // Nullable Equals treats null as equal to null and NaN as equal to NaN, so
                // assigning the same value again returns early and raises no change notice.
                if (value.Equals(_minimumThicknessHold))
                {
                    return;
                }
                _minimumThicknessHold = value;
                OnPropertyChanged(true);
            }
        }

        public double? MinimumThicknessCalc
        {
            get => _minimumThicknessCalc;
            set
            {
                if (value.Equals(_minimumThicknessCalc))
                {
                    return;
                }
                _minimumThicknessCalc = value;
                // The Calc setter raises the notice without the flag that the Hold setters pass.
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the nominal thickness of the metal
        /// </summary>
        [Display(Name = "Nominal thickness", Description = "The nominal thickness of the cladding or weld overlay.")]
        public double? NominalThicknessHold
        {
            get { return _nominalThicknessHold; }
            set
            {
                if (value.Equals(_nominalThicknessHold))
                {
                    return;
                }
                _nominalThicknessHold = value;
                OnPropertyChanged(true);
            }
        }

        public double? NominalThicknessCalc
        {
            get => _nominalThicknessCalc;
            set
            {
                if (value.Equals(_nominalThicknessCalc))
                {
                    return;
                }
                _nominalThicknessCalc = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the kind of lining that is described
        /// </summary>
        [Display(Name = "Type", Description = "Specifies the kind of lining.")]
        public LiningType? LiningTypeHold
        {
            get => _liningTypeHold;
            set
            {
                // Nullable enum comparison: null == null is true, so clearing an already empty
                // type raises nothing.
                if (value == _liningTypeHold)
                { return; }
                _liningTypeHold = value;
                OnPropertyChanged(true);
            }
        }
        
        public LiningType? LiningTypeCalc
        {
            get => _liningTypeCalc;
            set
            {
                if (value == _liningTypeCalc)
                { return; }
                _liningTypeCalc = value;
                OnPropertyChanged();
                // LiningTypeCalcText has no setter of its own, so without this extra notice,
                // bindings to the text would keep showing the old type.
                RaisePropertyChanged(nameof(LiningTypeCalcText));
            }
        }

        /// <summary>
        /// Null whenever LiningTypeCalc is null, because of the ?. operator; it is left out of JSON
        /// because it can always be rebuilt from LiningTypeCalc.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string LiningTypeCalcText => LiningTypeCalc?.Description();

        /// <summary>
        /// One controller converts both the Hold and the Calc thicknesses, so both sides of each
        /// pair are always shown in the same length unit.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public UomController LengthUom { get; } = new UomController(UomGroup.Length,
            nameof(MinimumThicknessHold),
            nameof(NominalThicknessHold),
            nameof(MinimumThicknessCalc),
            nameof(NominalThicknessCalc));

        public LiningViewModel()
        {
            // Field initializers run before this body, so LengthUom already exists here; linking
            // it to this instance lets it reach the four named properties.
            LengthUom.LinkedObjects = new[] { this };
        }

        private double? _minimumThicknessHold;

        private double? _nominalThicknessHold;

        private LiningType? _liningTypeHold;
        private double? _minimumThicknessCalc;
        private double? _nominalThicknessCalc;
        private LiningType? _liningTypeCalc;
    }
}
