/*
 * Holds a cylinder part's dimensions as nullable pairs: an Input value set from outside and a
 * Calculated value set by other code, plus pressure thickness, seam count and section data. Input
 * setters pass true to OnPropertyChanged and the other setters call it with no argument, and every
 * setter returns early when the value is unchanged. The inside and outside diameter inputs exclude
 * each other, so setting one to a non-null value clears the other. MirrorInputProperties copies
 * the diameter and thickness inputs onto the cylinders whose ids are in MirrorPartIds.
 * ThicknessUom applies one unit group to all the length-like properties, and the constructor links
 * CodeCalcViewModel back to this part.
 */
using ValmeDor.MiddleTier;
using ValmeDor.Units;
using Newtonsoft.Json;
using System.Linq;
using System.ComponentModel.DataAnnotations;
namespace ValmeDor.ViewModels
{
    public class CylinderViewModel : PartViewModel
    {
        /// <summary>
        /// Each Input field pairs with a Calculated field further down; all of them stay null until
        /// a setter assigns them.
        /// </summary>
        private double? _thicknessInput;
        private double? _pressureThickness;
        private double? _lengthInput;

        private double? _insideDiameterInput;
        private double? _outsideDiameterInput;
        private double? _jointEfficiencyInput;
        private double? _thicknessPurchasedCalculated;
        private double? _jointEfficiencyCalculated;
        private double? _lengthCalculated;

        private double? _insideDiameterCalculated;
        private double? _outsideDiameterCalculated;

        private int? _longSeamCountInput;
        private int? _longSeamCountCalc;

        private double? _sectionMaximumWidthInput;
        private double? _sectionMaximumWidthCalc;
        private int? _sectionCountCalc;

        /// <summary>
        /// Created together with the part, and the constructor points its Part back at this
        /// cylinder; an instance assigned later through the setter does not get its Part set by
        /// this class.
        /// </summary>
        public CylinderCodeCalcViewModel CodeCalcViewModel { get; set; } = new CylinderCodeCalcViewModel();

        /// <summary>
        /// True when the input product form is "Plate", or when no input is given and the
        /// calculated form is "Plate"; for example, input "Pipe" with calculated "Plate" gives
        /// false because a non-empty input takes precedence.
        /// </summary>
        public bool IsInsideDiameterEnabled => ProductFormInput == "Plate" || (string.IsNullOrEmpty(ProductFormInput) && ProductFormCalculated == "Plate");

        [Display(Name = "Thickness", Description = "The thickness of the cylinder.")]
        public double? ThicknessPurchasedInput
        {
            get => _thicknessInput;
            set
            {
                // Nullable Equals treats null as equal to null, so assigning null to a field that
                // is already null raises no notification.
                if (value.Equals(_thicknessInput))
                    return;
                _thicknessInput = value;
                // Passes true, unlike ThicknessPurchasedCalculated, which calls OnPropertyChanged
                // with no argument.
                OnPropertyChanged(true);
            }
        }

        public double? ThicknessPurchasedCalculated
        {
            get => _thicknessPurchasedCalculated;
            set
            {
                if (value.Equals(_thicknessPurchasedCalculated))
                    return;
                _thicknessPurchasedCalculated = value;
                OnPropertyChanged();
            }
        }
        [Display(Name = "Length", Description = "The finished length of the cylinder.")]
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

        public double? LengthCalculated
        {
            get => _lengthCalculated;
            set
            {
                if (value.Equals(_lengthCalculated))
                    return;
                _lengthCalculated = value;
                OnPropertyChanged();
            }
        }

        [Display(Name = "Pressure thickness", Description = "The thickness that is required for pressure, corrosion allowance, and material tolerance.")]
        public double? PressureThickness
        {
            get => _pressureThickness;
            set
            {
                if (value.Equals(_pressureThickness))
                    return;
                _pressureThickness = value;
                OnPropertyChanged();
            }
        }

        [Display(Name = "Inside diameter", Description = "The inside diamter of the cylinder.")]
        public double? InsideDiameterInput
        {
            get => _insideDiameterInput;
            set
            {
                if (value.Equals(_insideDiameterInput))
                    return;
                _insideDiameterInput = value;

                // Notification happens before the outside diameter is cleared, so the clearing
                // raises its own notification afterwards.
                OnPropertyChanged(true);
                // Entering a value clears the outside diameter input, for example ID 46 with OD 48
                // leaves ID 46 and OD null; setting null clears nothing. The recursive setter call
                // stops because it receives null.
                if (value != null && OutsideDiameterInput != null)
                {
                    OutsideDiameterInput = null;
                }
            }
        }

        public double? InsideDiameterCalculated
        {
            get => _insideDiameterCalculated;
            set
            {
                if (value.Equals(_insideDiameterCalculated))
                    return;
                _insideDiameterCalculated = value;
                OnPropertyChanged();
            }
        }

        [Display(Name = "Outside diameter", Description = "The outside diamter of the cylinder.")]
        public double? OutsideDiameterInput
        {
            get => _outsideDiameterInput;
            set
            {
                if (value.Equals(_outsideDiameterInput))
                    return;
                _outsideDiameterInput = value;

                OnPropertyChanged(true);
                // Mirror of the inside diameter rule: a non-null outside diameter clears the
                // inside diameter input, and that setter does not recurse back because it is given
                // null.
                if (value != null && InsideDiameterInput != null)
                {
                    InsideDiameterInput = null;
                }
            }
        }

        public double? OutsideDiameterCalculated
        {
            get => _outsideDiameterCalculated;
            set
            {
                if (value.Equals(_outsideDiameterCalculated))
                    return;
                _outsideDiameterCalculated = value;
                OnPropertyChanged();
            }
        }
        [Display(Name = "Joint efficiency", Description = "The joint efficiency that is used to determine the thickness of the cylinder.")]
        public double? JointEfficiencyInput
        {
            get => _jointEfficiencyInput;
            set
            {
                if (value.Equals(_jointEfficiencyInput))
                    return;
                _jointEfficiencyInput = value;

                OnPropertyChanged(true);
            }
        }

        public double? JointEfficiencyCalculated
        {
            get => _jointEfficiencyCalculated;
            set
            {
                if (value.Equals(_jointEfficiencyCalculated))
                    return;
                _jointEfficiencyCalculated = value;
                OnPropertyChanged();
            }
        }

        [Display(Name = "Longitudinal seam count", Description = "The number of longitudinal weld seams in a cylinder section.")]
        public int? LongSeamCountInput
        {
            get => _longSeamCountInput;
            set
            {
                if (value.Equals(_longSeamCountInput))
                    return;
                _longSeamCountInput = value;
                OnPropertyChanged(true);
            }
        }

        public int? LongSeamCountCalc
        {
            get => _longSeamCountCalc;
            set
            {
                if (value.Equals(_longSeamCountCalc))
                    return;
                _longSeamCountCalc = value;
                OnPropertyChanged();
            }
        }

        [Display(Name = "Section maximum width", Description = "The maximum axial length of a cylinder section.  The value is used to calculate the number of cans required for the cylinder.")]
        public double? SectionMaximumWidthInput
        {
            get => _sectionMaximumWidthInput;
            set
            {
                if (value.Equals(_sectionMaximumWidthInput))
                    return;
                _sectionMaximumWidthInput = value;
                OnPropertyChanged(true);
            }
        }

        public double? SectionMaximumWidthCalc
        {
            get => _sectionMaximumWidthCalc;
            set
            {
                if (value.Equals(_sectionMaximumWidthCalc))
                    return;
                _sectionMaximumWidthCalc = value;
                OnPropertyChanged();
            }
        }

        [Display(Name = "Section count", Description = "The number of sections (cans) that are welded together to form the cylinder.")]
        public int? SectionCountCalc
        {
            get => _sectionCountCalc;
            set
            {
                // Uses == rather than Equals; for int? both treat null as equal to null.
                if (value == _sectionCountCalc)
                    return;
                _sectionCountCalc = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Runs the base conversion first and then forwards the same arguments to the code
        /// calculation view model, skipping it if it is null.
        /// </summary>
        public override void SetUomSystem(UnitConversionArgs args)
        {
            base.SetUomSystem(args);
            CodeCalcViewModel?.SetUomSystem(args);
        }

        /// <summary>
        /// Each id is looked up in Parts; ids with no match or whose match is not a cylinder are
        /// skipped, as is everything when Parts is null. Inside is assigned before outside, so a
        /// source with only OD 48 gives the shell null ID and then OD 48, and the mutual clearing
        /// leaves the shell matching the source.
        /// </summary>
        internal override void MirrorInputProperties()
        {
            base.MirrorInputProperties();
            foreach (var id in MirrorPartIds)
            {
                if (Parts?.FirstOrDefault(x => x.Id == id) is CylinderViewModel shell)
                {
                    shell.InsideDiameterInput = InsideDiameterInput;
                    shell.OutsideDiameterInput = OutsideDiameterInput;
                    shell.ThicknessPurchasedInput = ThicknessPurchasedInput;
                }
            }
        }

        /// <summary>
        /// Lengths and diameters share the Thickness unit group. Joint efficiency, seam counts and
        /// section count are left out of the list and so are not converted. The property names come
        /// from nameof, so a renamed property stays listed, and JsonIgnore keeps the controller out
        /// of serialized output.
        /// </summary>
        [JsonIgnore]
        public UomController ThicknessUom { get; } = new UomController(UomGroup.Thickness, new []
        {
            nameof(ThicknessPurchasedInput),
            nameof(ThicknessPurchasedCalculated),
            nameof(PressureThickness),
            nameof(LengthInput),
            nameof(LengthCalculated),
            nameof(InsideDiameterInput),
            nameof(InsideDiameterCalculated),
            nameof(OutsideDiameterInput),
            nameof(OutsideDiameterCalculated),
            nameof(SectionMaximumWidthCalc),
            nameof(SectionMaximumWidthInput),
        });

        public CylinderViewModel()
        {
            CodeCalcViewModel.Part = this;
        }
    }
}
