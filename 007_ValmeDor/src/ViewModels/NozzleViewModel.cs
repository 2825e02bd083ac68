/*
 * Holds one nozzle's user inputs alongside their calculated and output counterparts. Most setters
 * return early on an unchanged value, store the new one, then raise a change notification through
 * a base-class helper. Related parts are not held directly; they are looked up by id in the
 * inherited Parts collection on every read, so each lookup returns null until a matching part
 * exists. The code-calculation, reinforcing-pad and per-location child view models are owned here
 * and receive unit-system changes after the base class does. The location list is resized only
 * when MakeLocationViewModelsConsistent is called, not when the quantity changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using ValmeDor.Calc.Enums;
using ValmeDor.Units;
using ValmeDor.Data;
using Newtonsoft.Json;

namespace ValmeDor.ViewModels
{
    public class NozzleViewModel : PartViewModel, IXsNozzleProperties
    {
        /// <summary>
        /// Inputs default to the description strings of enum values, or to the literal "Program",
        /// rather than to null.
        /// </summary>
        private string _inputFlangeClass = FlangeDesign.Program.Description();
        /// <summary>
        /// The required and output flange classes have no default and stay null until set.
        /// </summary>
        private string _requiredFlangeClass;
        private string _outputFlangeClass;
        private string _orientation = NozzleOrientation.Radial.Description();
        private string _service = "Program";
        private double? _nominalSize;
        /// <summary>
        /// Starts at 1, so a new nozzle yields one location entry once the list is made consistent.
        /// </summary>
        private int? _quantity = 1;
        private string _mark;
        private NozzleType _nozzleType;
        private string _nozzleTypeInput = "Program";
        private string _nozzleTypeCalc;
        private string _hasRepadInput = "Program";
        private string _hasRepadCalc;
        private string _nozzleId;
        /// <summary>
        /// Starts non-null, and the RepadViewModel setter ignores null, so SetUomSystem can call
        /// into it without a check.
        /// </summary>
        private RepadViewModel _repadViewModel = new RepadViewModel();

        [Obsolete]
        public string NozzleId
        {
            get => _nozzleId;
            set
            {
                _nozzleId = value;
                // The value is always stored, but only a non-empty one is also copied into Id;
                // null or "" leaves Id unchanged.
                if (!string.IsNullOrEmpty(_nozzleId))
                    Id = _nozzleId;
            }
        }

        public NozzleCodeCalcViewModel CodeCalcViewModel { get; set; } = new NozzleCodeCalcViewModel();
        public XsNozzle XsProperties { get; set; } = new XsNozzle();

        public RepadViewModel RepadViewModel
        {
            get => _repadViewModel;
            set
            {
                if (value == null)
                    return;
                _repadViewModel = value;
            }
        }

        public List<NozzleLocationViewModel> NozzleLocationViewModels { get; set; } = new List<NozzleLocationViewModel>();

        public NozzleViewModel()
        {
            // Gives the calculation view model a back-reference to this nozzle.
            CodeCalcViewModel.Part = this;
            // Each new nozzle gets a fresh short id; any later assignment to Id or NozzleId,
            // including during deserialization, replaces it.
            Id = ShortGuid.NewGuid();
        }

        /// <summary>
        /// Resizes NozzleLocationViewModels to QuantityPerExch by appending new entries linked to
        /// this nozzle, or by trimming from the end, so surviving entries keep their order. For
        /// example, quantity 3 with 1 entry adds 2, and quantity 1 with 3 entries removes the last
        /// 2. When the quantity is null, both lifted comparisons are false and the list is left as
        /// it is.
        /// </summary>
        internal void MakeLocationViewModelsConsistent()
        {
            while (QuantityPerExch > NozzleLocationViewModels.Count)
            {
                NozzleLocationViewModels.Add(new NozzleLocationViewModel { NozzleViewModel = this });
            }

            while (NozzleLocationViewModels.Count > QuantityPerExch)
            {
                NozzleLocationViewModels.RemoveAt(NozzleLocationViewModels.Count - 1);
            }
        }

        [Display(Name = "Nozzle mark(s)", Description = "The tags used to identify the nozzle.")]
        public string Mark
        {
            get => _mark;
            set
            {
                // Returning early keeps an unchanged value from raising a notification; the other
                // setters follow the same rule.
                if (value == _mark) return;
                _mark = value;
                OnPropertyChanged(true, nameof(Mark));
            }
        }

        public string MarkOutput { get; set; }

        /// <summary>
        /// MarkOutput wins over Mark. With MarkOutput null and Mark "N1" the name is "Nozzle N1";
        /// with both null it is "Nozzle &lt;undefined mark&gt;".
        /// </summary>
        public override string Name => "Nozzle " + (MarkOutput ?? Mark ?? "<undefined mark>");

        [Display(Name = "Type", Description = "The kind of nozzle.  If unspecified, the program will determine the type based on the area required for nozzle reinforcement.")]
        public string NozzleTypeInput
        {
            get => _nozzleTypeInput;
            set
            {
                if (value == _nozzleTypeInput)
                    return;
                _nozzleTypeInput = value;
                OnPropertyChanged(true, nameof(NozzleTypeInput));
            }
        }

        public string NozzleTypeCalc
        {
            get => _nozzleTypeCalc;
            set
            {
                if (value == _nozzleTypeCalc)
                    return;
                _nozzleTypeCalc = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A plain auto-property, so setting it raises no change notification, unlike
        /// NozzleTypeCalc.
        /// </summary>
        public string NozzleTypeOutput { get; set; }

        [Obsolete]
        public NozzleType NozzleType
        {
            get => _nozzleType;
            set
            {
                if (value == _nozzleType)
                    return;
                _nozzleType = value;
                OnPropertyChanged();
            }
        }

        [Display(Name = "Has reinforcing pad", Description = "Specifies if the nozzle has a reinforcing pad.  If unspecified, the program will add a reinforcing pad if the available nozzle reinforcement area is inadequate.")]
        public string HasRepadInput
        {
            get => _hasRepadInput;
            set
            {
                if (value == _hasRepadInput)
                    return;
                _hasRepadInput = value;
                // Unlike the other inputs, this one notifies through OnInputPropertyChanged.
                OnInputPropertyChanged(nameof(HasRepadInput));
            }
        }

        public string HasRepadCalc
        {
            get => _hasRepadCalc;
            set
            {
                if (value == _hasRepadCalc)
                    return;
                _hasRepadCalc = value;
                OnPropertyChanged();
            }
        }

        [Display(Name = "Include blind flange", Description = "Specifies if a blind flange is bolted to the nozzle flange.")]
        public bool IncludeBlindInput { get; set; }

        /// <summary>
        /// Serialized under the JSON name "Position" rather than "Service".
        /// </summary>
        [JsonProperty(PropertyName = "Position")]
        public string Service
        {
            get => _service;
            set
            {
                if (value == _service) return;
                _service = value;
                OnPropertyChanged(true, nameof(Service));
            }
        }

        /// <summary>
        /// True only when Service contains "Channel" as a case-sensitive substring; a null Service
        /// gives false.
        /// </summary>
        public bool IsTubeside => Service?.Contains("Channel") ?? false;

        [Display(Name = "Nominal size", Description =
            "Specifies the Nominal Pipe Size or Diametre Nominal of the connection.")]
        public double? NominalSize
        {
            get => _nominalSize;
            set
            {
                // object.Equals on the boxed nullables treats two nulls, or two NaN values, as
                // equal, so neither case re-notifies.
                if (Equals(value, _nominalSize)) return;
                _nominalSize = value;
                OnPropertyChanged(true, nameof(NominalSize));
            }
        }
        public double? NominalSizeOutput { get; set; }

        public string InputFlangeClass
        {
            get => _inputFlangeClass;
            set
            {
                if (value == _inputFlangeClass)
                {
                    return;
                }
                _inputFlangeClass = value;
                OnPropertyChanged(true, nameof(InputFlangeClass));
            }
        }

        public string RequiredFlangeClass
        {
            get => _requiredFlangeClass;
            set
            {
                if (value == _requiredFlangeClass) return;
                _requiredFlangeClass = value;
                OnPropertyChanged();
            }
        }

        public string OutputFlangeClass
        {
            get => _outputFlangeClass;
            set
            {
                if (value == _outputFlangeClass) return;
                _outputFlangeClass = value;
                OnPropertyChanged();
            }
        }

        public FlangeFacing? FlangeFacingOutput { get; set; }

        /// <summary>
        /// Serialized as "Quantity", the same name XsNozzle uses. Changing it does not resize
        /// NozzleLocationViewModels by itself.
        /// </summary>
        [JsonProperty(PropertyName = "Quantity")]
        public override int? QuantityPerExch
        {
            get => _quantity;
            set
            {
                if (value == _quantity) return;
                _quantity = value;
                OnPropertyChanged(true, nameof(QuantityPerExch));
            }
        }
 
        public string Orientation
        {
            get => _orientation;
            set
            {
                if (value == _orientation) return;
                _orientation = value;
                OnPropertyChanged(true, nameof(Orientation));
            }
        }

        [Display(Name = "Boot/Dome height",
                       Description = "The length from the shell outside diameter to the boot/dome head tangent line")]
        [Length]
        public double? BootOrDomeHeightInput
        {
            get => _bootDomeHeightInput;
            set => SetInput(ref _bootDomeHeightInput, value);
        }

        /// <summary>
        /// Derived from ids on every read, so it is excluded from JSON while the ids themselves are
        /// serialized.
        /// </summary>
        [JsonIgnore]
        public PartViewModel ParentPart => Parts?.FirstOrDefault(x => x.Id == (ParentPartIdInput ?? ParentPartIdOutput));
        [JsonProperty(PropertyName = "ParentPartId")]
        public string ParentPartIdOutput { get; set; }
        public string ParentPartIdInput { get; set; }

        [JsonIgnore]
        public PartViewModel NeckViewModel => Parts?.FirstOrDefault(x => x.Id == NeckId);
        public string NeckId { get; set; }

        [JsonIgnore]
        public ForgedNozzleViewModel ForgedNozzle => Parts?.FirstOrDefault(x => x.Id == ForgedNozzlePartId) as ForgedNozzleViewModel;
        public string ForgedNozzlePartId { get; set; }

        [Display(Name = "Radial Position", Description = "Specifies if the nozzle is located on the top, bottom, front side, or back side of the shell.")]
        public string RadialPositionInput
        {
            get => _radialPosition;
            set => SetInput(ref _radialPosition, value);
        }

        public bool IsBoot { get; set; }
        public bool IsDome { get; set; }
        /// <summary>
        /// True when either flag is set.
        /// </summary>
        public bool IsBootOrDome => IsDome || IsBoot;

        [Length]
        public double? OutwardFilletWeldLegCalc
        {
            get => _outwardFilletWeldLegCalc;
            // Calculated weld legs go through SetOutput, the offset and projection calc and output
            // values through SetProp, and the user-entered values through SetInput.
            set => SetOutput(ref _outwardFilletWeldLegCalc, value);
        }

        [Display(Name = "Neck fillet weld leg",
            Description = "The leg length of the fillet weld that joins the nozzle neck to the pad, cylinder, or head")]
        [Length]
        public double? OutwardFilletWeldLegInput
        {
            get => _outwardFilletWeldLegInput;
            set => SetInput(ref _outwardFilletWeldLegInput, value);
        }

        [Length]
        public double? PadFilletWeldLegCalc
        {
            get => _padFilletWeldLegCalc;
            set => SetOutput(ref _padFilletWeldLegCalc, value);
        }

        [Display(Name = "Pad fillet weld leg",
            Description = "The leg length of the fillet weld that joins the reinforcing pad to the cylinder or head.")]
        [Length]
        public double? PadFilletWeldLegInput
        {
            get => _padFilletWeldLegInput;
            set => SetInput(ref _padFilletWeldLegInput, value);
        }

        [Display(Name = "Offset",
            Description =
                "Specifies the amount of hillside offset.  This is measured as the distance from the default radial nozzle centerline to the centerline of the hillside nozzle.")]
        [Length]
        public double? OffsetInput
        {
            get => _offsetInput;
            set => SetInput(ref _offsetInput, value);
        }

        [Length]
        public double? OffsetCalc
        {
            get => _offsetCalc;
            set => SetProp(ref _offsetCalc, value);
        }

        [Length]
        public double? OffsetOutput
        {
            get => _offsetOutput;
            set => SetProp(ref _offsetOutput, value);
        }

        [Display(Name = "Projection",
            Description =
                "The height of the nozzle as measured from the centerline of the shell or the tanget line of the head")]
        [Length]
        public double? ProjectionInput
        {
            get => _projectionInput;
            set => SetInput(ref _projectionInput, value);
        }

        [Length]
        public double? ProjectionCalc
        {
            get => _projectionCalc;
            set => SetProp(ref _projectionCalc, value);
        }

        [Length]
        public double? ProjectionOutput
        {
            get => _projectionOutput;
            set => SetProp(ref _projectionOutput, value);
        }

        /// <summary>
        /// Backing fields for the length properties above; all of them start null.
        /// </summary>
        private double? _outwardFilletWeldLegCalc;
        private double? _outwardFilletWeldLegInput;
        private double? _padFilletWeldLegCalc;
        private double? _padFilletWeldLegInput;
        private double? _projectionInput;
        private double? _projectionCalc;
        private double? _projectionOutput;
        private double? _offsetOutput;
        private double? _offsetCalc;
        private double? _offsetInput;
        private double? _bootDomeHeightInput;
        /// <summary>
        /// Radial position defaults to the Front description.
        /// </summary>
        private string _radialPosition = NozzleRadialPosition.Front.Description();

        /// <summary>
        /// Passes the unit system first to the base, then to the calculation view model, the pad
        /// and every current location entry. Entries added later by
        /// MakeLocationViewModelsConsistent are not updated by this call.
        /// </summary>
        public override void SetUomSystem(UnitConversionArgs args)
        {
            base.SetUomSystem(args);
            CodeCalcViewModel.SetUomSystem(args);
            RepadViewModel.SetUomSystem(args);

            foreach (var nozzleLocationViewModel in NozzleLocationViewModels)
            {
                nozzleLocationViewModel.SetUomSystem(args);
            }
        }
    }
}
