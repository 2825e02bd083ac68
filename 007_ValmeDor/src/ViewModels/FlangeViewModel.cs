/*
 * Describes a flange part for binding. Each dimension has an entered and a calculated form, and
 * the Length attribute marks the length values. Changing the entered or default type also notifies
 * ShowRingTypeProperties, which compares the effective type with the ring type's description.
 * Related parts are kept by id only and are looked up in the Parts collection on each read, so the
 * mating flange, bolting, gasket and flat cover stay out of JSON. Setting the outside diameter
 * copies it to the mating flange except during a unit system change. SetUomSystem converts this
 * part and then its App2FlangeCodeCalcViewModel.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Units;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace ValmeDor.ViewModels
{
    public class FlangeViewModel : PartViewModel
    {
        [Display(Name = "Thickness", Description = "The thickness of the flange.  The value excludes additional thickness to provide a confined joint.")]
        [Length]
        public double? ThicknessInput
        {
            get { return _thicknessInput; }
            set
            {
                if (value.Equals(_thicknessInput)) return;
                _thicknessInput = value;
                // Entered values notify with the true flag; the calculated counterparts below
                // notify without it.
                OnPropertyChanged(true, nameof(ThicknessInput));
            }
        }
        private double? _thicknessInput;
        [Length]
        public double? ThicknessCalculated
        {
            get { return _thicknessCalc; }
            set
            {
                if (value.Equals(_thicknessCalc)) return;
                _thicknessCalc = value;
                OnPropertyChanged(nameof(ThicknessCalculated));
            }
        }
        private double? _thicknessCalc;
        public string TypeDefault
        {
            get { return _typeDefault; }
            set
            {
                if (value == _typeDefault) return;
                _typeDefault = value;
                OnPropertyChanged(nameof(TypeDefault));
                // The derived flag is raised through RaisePropertyChanged, while the stored value
                // goes through OnPropertyChanged. Both type setters raise it because either one
                // can decide the effective type.
                RaisePropertyChanged(nameof(ShowRingTypeProperties));
            }
        }
        private string _typeDefault;
        [Display(Name = "Type", Description = "The kind of flange.")]
        public string TypeInput
        {
            get { return _typeInput; }
            set
            {
                if (value == _typeInput) return;
                _typeInput = value;
                OnPropertyChanged(true, nameof(TypeInput));
                // An entered type takes precedence over TypeDefault, so this notice can flip the
                // flag even when the default is unchanged.
                RaisePropertyChanged(nameof(ShowRingTypeProperties));
            }
        }
        private string _typeInput;
        #region Flange Design Calc

        /// <summary>
        /// Serialised with the flange; the constructor sets its Part back-reference, since an
        /// initializer cannot refer to this.
        /// </summary>
        public App2FlangeCodeCalcViewModel CodeCalcViewModel { get; set; } = new App2FlangeCodeCalcViewModel();

        public FlangeViewModel()
        {
            CodeCalcViewModel.Part = this;
        }

        public string FlangeDesignCalc
        {
            get { return _flangeDesignCalc; }
            set
            {
                if (value == _flangeDesignCalc) return;
                _flangeDesignCalc = value;
                OnPropertyChanged(nameof(FlangeDesignCalc));
            }
        }
        private string _flangeDesignCalc;

        [Display(Name = "Design", Description = "The design code of the flange.")]
        public string FlangeDesignInput
        {
            get { return _flangeDesignInput; }
            set
            {
                if (value == _flangeDesignInput) return;
                _flangeDesignInput = value;
                // Notifies through OnInputPropertyChanged rather than OnPropertyChanged(true,
                // ...); HubThicknessAtLargeEndInput does the same.
                OnInputPropertyChanged(nameof(FlangeDesignInput));
            }
        }
        private string _flangeDesignInput;
        [Length]
        [Display(Name = "Hub thickness, g1", Description = "The thickness of the flange hub at the large end.  The value is equal to g1 in the un-corroded condition.")]
        public double? HubThicknessAtLargeEndInput
        {
            get { return _hubThicknessAtLargeEndInput; }
            set
            {
                if (value.Equals(_hubThicknessAtLargeEndInput)) return;
                _hubThicknessAtLargeEndInput = value;
                OnInputPropertyChanged(nameof(HubThicknessAtLargeEndInput));
            }
        }
        private double? _hubThicknessAtLargeEndInput;
        [Length]
        public double? HubThicknessAtLargeEndCalc
        {
            get { return _hubThicknessAtLargeEndCalc; }
            set { SetOutput(ref _hubThicknessAtLargeEndCalc, value); }
        }
        private double? _hubThicknessAtLargeEndCalc;
        #endregion Flange Design Calc

        /// <summary>
        /// The entered type overrides the default. The flag is true for any effective type other
        /// than Ring's description, so it is also true when neither type is set, since null differs
        /// from that text.
        /// </summary>
        public bool ShowRingTypeProperties => (TypeInput ?? TypeDefault) != FlangeType.Ring.Description();

        [Length]
        [Display(Name = "Weld size", Description = "The size of the weld located the rear side of the flange to the cylinder.")]
        public double? WeldSizeInput
        {
            get { return _weldSizeInput; }
            set
            {
                if (value.Equals(_weldSizeInput)) return;
                _weldSizeInput = value;
                // This input notifies with the input flag, like the other input setters here.
                OnPropertyChanged(true, nameof(WeldSizeInput));
            }
        }
        private double? _weldSizeInput;

        [Length]
        public double? WeldSizeCalc
        {
            get { return _weldSizeCalc; }
            set
            {
                if (value.Equals(_weldSizeCalc)) return;
                _weldSizeCalc = value;
                OnPropertyChanged(nameof(WeldSizeCalc));
            }
        }
        private double? _weldSizeCalc;

        [Length]
        [Display(Name = "Hub length", Description = "The length of the flange hub.")]
        public double? HubLengthInput
        {
            get { return _hubLengthInput; }
            set
            {
                if (value.Equals(_hubLengthInput)) return;
                _hubLengthInput = value;
                OnPropertyChanged(true, nameof(HubLengthInput));
            }
        }
        private double? _hubLengthInput;

        [Length]
        public double? HubLengthCalc
        {
            get { return _hubLengthCalc; }
            set
            {
                if (value.Equals(_hubLengthCalc)) return;
                _hubLengthCalc = value;
                OnPropertyChanged(nameof(HubLengthCalc));
            }
        }
        private double? _hubLengthCalc;
        [Length]
        [Display(Name = "Ring flange clearance", Description = "The difference between the cylinder OD and ring flange ID.")]
        public double? RingFlangeClearanceInput
        {
            get { return ringFlangeClearanceInput; }
            // Routed through SetInput with its name, like ConeTypeInput on the cone.
            set { SetInput(ref ringFlangeClearanceInput, value, nameof(RingFlangeClearanceInput)); }
        }
        private double? ringFlangeClearanceInput;

        public double? RingFlangeClearanceCalc
        {
            get { return ringFlangeClearanceCalc; }
            // This calculated value goes through SetOutput, so setting it is reported as an
            // output.
            set { SetOutput(ref ringFlangeClearanceCalc, value); }
        }
        private double? ringFlangeClearanceCalc;

        [Display(Name = "Rough thickness", Description = "The thickness of the plate or forged ring before machining.  The value includes the additonal thickness required for a hub.")]
        [Length]
        public double? RoughThicknessInput
        {
            get { return _roughThicknessInput; }
            set { SetInput(ref _roughThicknessInput, value, nameof(RoughThicknessInput)); }
        }
        private double? _roughThicknessInput;

        [Length]
        public double? RoughThicknessCalc
        {
            get { return _roughThicknessCalc; }
            set { SetOutput(ref _roughThicknessCalc, value); }
        }
        private double? _roughThicknessCalc;
        [Length]
        [Display(Name = "Outside diameter", Description = "The outside diameter of the flange.")]
        public double? OutsideDiameterInput
        {
            get { return _outsideDiameterInput; }
            set
            {
                if (value.Equals(_outsideDiameterInput)) return;
                _outsideDiameterInput = value;
                OnPropertyChanged(true, nameof(OutsideDiameterInput));
                // The new value is passed into the mating flange's own setter. If that flange
                // points back at this one, its copy back here stops at the equality check, because
                // the value already matches. The copy is skipped while IsSettingUomSystem is set.
                if (MatingFlangeViewModel != null && !IsSettingUomSystem)
                    MatingFlangeViewModel.OutsideDiameterInput = _outsideDiameterInput;
            }
        }
        private double? _outsideDiameterInput;

        [Length]
        public double? OutsideDiameterCalc
        {
            get { return _outsideDiameterCalc; }
            set
            {
                if (value.Equals(_outsideDiameterCalc)) return;
                _outsideDiameterCalc = value;
                OnPropertyChanged(nameof(OutsideDiameterCalc));
            }
        }
        private double? _outsideDiameterCalc;

        [JsonIgnore]
        public FlangeViewModel MatingFlangeViewModel => Parts?.FirstOrDefault(x => x.Id == MatingFlangeId) as FlangeViewModel;
        /// <summary>
        /// Only this id is serialised; MatingFlangeViewModel is rebuilt from it on demand.
        /// </summary>
        public string MatingFlangeId { get; set; }

        [JsonIgnore]
        public BoltingViewModel BoltingViewModel => Parts?.FirstOrDefault(x => x.Id == BoltingId) as BoltingViewModel;
        public string BoltingId { get; set; }

        [JsonIgnore]
        public GasketViewModel GasketViewModel => Parts?.FirstOrDefault(x => x.Id == GasketId) as GasketViewModel;
        public string GasketId { get; set; }

        [JsonIgnore]
        public FlatCoverPlateViewModel FlatCoverViewModel => Parts?.FirstOrDefault(x => x.Id == FlatCoverId) as FlatCoverPlateViewModel;
        public string FlatCoverId { get; set; }
        /// <summary>
        /// NozzleId is stored here, but no lookup for it exists in this class.
        /// </summary>
        public string NozzleId { get; set; }

        public override void SetUomSystem(UnitConversionArgs args)
        {
            // The base conversion of this part runs first, then the calc view model is converted
            // with the same arguments.
            base.SetUomSystem(args);
            CodeCalcViewModel.SetUomSystem(args);
        }
    }
}
