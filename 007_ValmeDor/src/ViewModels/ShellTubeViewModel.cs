/*
 * Holds the editable inputs and calculated outputs for one shell-and-tube exchanger, and keeps
 * several computed validity flags in step with them. Most setters return early on an unchanged
 * value, store the field, call a base notification helper, and then raise each flag whose formula
 * reads that field: IsExchInputValid, IsMaterialsValid, IsBundleModelValid, IsTubeModelValid or
 * IsNozzleInputValid. The constructor attaches every unit-of-measure controller to this object,
 * and also to XsProperties when that object has a property with the controller's first linked
 * name. It also wires the child view models and the Nozzles and DistributionBelts lists into
 * revision and validation events. Initialize seeds default nozzles and pipelines, then sets up
 * their load cases; OnDeserialized re-attaches code-calc events after JSON loading. SetUomSystem
 * and RemoveXsLink run the base class step first and then pass the call to the nested view models.
 */
using System;
using System.Linq;
using ValmeDor.Drawings;
using Newtonsoft.Json;
using ValmeDor.Units;
using ValmeDor.Calc.Enums;
using System.Collections.Generic;
using System.ComponentModel;
using ValmeDor.Calc;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using IocContainer = ValmeDor.IocContainer;

namespace ValmeDor.ViewModels
{
    /// <summary>
    /// Besides its own fields, the class holds a parallel XsShellTube in XsProperties. The
    /// constructor links unit controllers to it, SetUomSystem converts it, and RemoveXsLink clears
    /// it.
    /// </summary>
    public sealed class ShellTubeViewModel : ExchViewModel, IXsShellTubeCommonProperties
    {
        /// <summary>
        /// True only when the front, shell and rear letters and ShellDiam are all set, a K shell
        /// also has KettleDiam, and the materials check passes. For example, TemaShell "K" with
        /// KettleDiam null gives false even if everything else is filled, while TemaShell "E"
        /// ignores KettleDiam. A computed getter has no change event of its own, so each setter
        /// feeding these terms raises this name by hand.
        /// </summary>
        [JsonIgnore]
        public bool IsExchInputValid => TemaFront != null && TemaShell != null && TemaRear != null && (ShellDiam != null) && (TemaShell != TemaShellType.K.ToString() || KettleDiam != null) && IsMaterialsValid;
        /// <summary>
        /// Every material string must be non-null. The floating-head cover pair is checked only
        /// when IsFloatingHead is true, so a U-tube rear passes with null cover materials.
        /// Tubes?.MaterialName turns a null Tubes into a failed check instead of an exception. The
        /// "None" and "Carbon Steel" defaults mean a new instance passes once Tubes has a material
        /// name.
        /// </summary>
        [JsonIgnore]
        public bool IsMaterialsValid => MatBaffles != null && MatChanBase != null && MatChanClad != null && MatShellBase != null && MatShellClad != null && MatTubeshtBase != null && MatTubesheetCladShellside != null &&
                                        MatTubeshtCladTubeside != null && (!IsFloatingHead || IsFloatingHeadMaterialsValid) && Tubes?.MaterialName != null;
        /// <summary>
        /// Read by IsMaterialsValid only for rear letters S, T, W and P.
        /// </summary>
        [JsonIgnore]
        public bool IsFloatingHeadMaterialsValid => MatFloatingHeadCoverBase != null && MatFloatingHeadCoverClad != null;
        /// <summary>
        /// At present this flag rests only on the crosspass rule. The BaffleType, BaffleQty and
        /// CrosspassesPerShellpassInput setters raise it.
        /// </summary>
        [JsonIgnore]
        public bool IsBundleModelValid => !IsCrosspassesInvalid;
        /// <summary>
        /// Tubes must report itself valid, and the tube quantity must be fixed directly by
        /// CountPerBundle or through a target BareAreaPerExchanger. If both are null the result is
        /// false. The constructor's Tubes.PropertyChanged handler raises this flag when
        /// CountPerBundle or IsModelValid changes.
        /// </summary>
        [JsonIgnore]
        public bool IsTubeModelValid => Tubes.IsModelValid && (BareAreaPerExchanger != null || Tubes.CountPerBundle != null);
        /// <summary>
        /// Every nozzle needs a NominalSize, and every distribution belt must report IsModelValid.
        /// Empty lists pass, because All returns true for an empty sequence. SetupValidationEvents
        /// raises this name on adds, on deletes and on the item properties it watches.
        /// </summary>
        [JsonIgnore]
        public bool IsNozzleInputValid => Nozzles.All(x => x.NominalSize != null) && DistributionBelts.All(x => x.IsModelValid);
        /// <summary>
        /// Compares BaffleType with the literal texts "Full supports" and "None". Any other baffle
        /// type, including the default single segmental, needs CrosspassesPerShellpassInput. For
        /// example, single segmental with crosspasses null gives true, so IsBundleModelValid stays
        /// false until a count is entered.
        /// </summary>
        [JsonIgnore]
        public bool IsCrosspassesInvalid => BaffleType != "Full supports" && BaffleType != "None" && CrosspassesPerShellpassInput == null;

        /// <summary>
        /// Serialized with Order 2. The constructor checks its property names by reflection to
        /// choose each unit controller's linked objects, and RemoveXsLink clears every writable
        /// property on it.
        /// </summary>
        [JsonProperty(Order = 2)] public XsShellTube XsProperties { get; set; } = new XsShellTube();

        /// <summary>
        /// A vent pipeline's input is shown only when some nozzle has exactly the same Service
        /// text. The channel and shell interconnecting pipelines are shown only when more than one
        /// exchanger is in series. For example, InSeriesCount 1 hides both interconnecting lines,
        /// and 2 shows them.
        /// </summary>
        protected override void UpdatePipelineVisibility()
        {
            // Service strings are compared with the enum Description text, so a vent nozzle and
            // its pipeline must carry the same description for the match to succeed.
            var pipes = Pipelines.Where(x => x.Service == ShellTubeNozzleService.ExchangerVentOut.Description() || x.Service == ShellTubeNozzleService.ExchangerVentPipedTo.Description());
            foreach (var pipe in pipes)
            {
                // FirstOrDefault(...) != null acts as an existence test. The Service comparison is
                // exact and case-sensitive.
                pipe.IsInputVisible = Nozzles.FirstOrDefault(x => x.Service == pipe.Service) != null;
            }

            // The eight pipelines created in Initialize include these two interconnecting services
            // but no vent services, so on a fresh exchanger the first loop above finds nothing.
            var pipeInletOutlet = Pipelines.Where(x => x.Service == ShellTubeNozzleService.ChannelInterconnecting.Description() || x.Service == ShellTubeNozzleService.ShellInterconnecting.Description());
            foreach (var pipei in pipeInletOutlet)
            {
                // The flag is written on every call, not only when it turns true, so lowering the
                // series count from 2 to 1 hides the lines again.
                pipei.IsInputVisible = InSeriesCount > 1;
            }
        }

        private string _temaFront;

        public string TemaFront
        {
            get => _temaFront;
            // Goes through SetInputN with IsExchInputValid as the extra name, because a null front
            // letter fails that check.
            set => SetInputN(ref _temaFront, value, nameof(IsExchInputValid));
        }

        private string _temaShell;

        public string TemaShell
        {
            get => _temaShell;
            set
            {
                // The shell letter also feeds IsExchInputValid, through the K-shell kettle
                // diameter rule.
                SetInputN(ref _temaShell, value, nameof(IsExchInputValid));
                // Runs after the store because MakeBaffleTypeConsistent reads _temaShell, not the
                // incoming value. Calling it first would judge the previous shell letter.
                MakeBaffleTypeConsistent();
            }
        }

        /// <summary>
        /// Keeps BaffleType matching the shell letter. K and X shells are forced to full supports,
        /// and any other shell still set to full supports falls back to single segmental. Other
        /// baffle choices on other shells are left alone. For example, E→K sets full supports, and
        /// K→E then sets single segmental, not whatever type was chosen before K. Writes go through
        /// the BaffleType property, so its notifications, including IsBundleModelValid, fire.
        /// </summary>
        internal void MakeBaffleTypeConsistent()
        {
            if (_temaShell == TemaShellType.K.ToString() || _temaShell == TemaShellType.X.ToString())
            {
                // This check avoids a redundant assignment. The BaffleType setter would also
                // return early on an equal value.
                if (BaffleType != ValmeDor.Calc.Enums.BaffleType.FullSupports.Description())
                {
                    BaffleType = ValmeDor.Calc.Enums.BaffleType.FullSupports.Description();
                }
            }

            // This is the mirror case. Because the first block leaves full supports only on K or
            // X, at most one of the two blocks assigns in any call.
            if (!(_temaShell == TemaShellType.K.ToString() || _temaShell == TemaShellType.X.ToString()) && BaffleType == ValmeDor.Calc.Enums.BaffleType.FullSupports.Description())
            {
                BaffleType = ValmeDor.Calc.Enums.BaffleType.SingleSegmental.Description();
            }
        }

        private string _temaRear;

        /// <summary>
        /// Written out by hand because a rear letter drives several derived flags that need their
        /// own notifications.
        /// </summary>
        public string TemaRear
        {
            get => _temaRear;
            set
            {
                // Plain string equality, so setting the same letter again raises none of the
                // notifications below.
                if (value == _temaRear)
                {
                    return;
                }

                _temaRear = value;
                OnInputPropertyChanged();
                RaisePropertyChanged(nameof(IsExchInputValid));
                // TubeCountHint reads IsUTube, which is true only for rear letter U.
                RaisePropertyChanged(nameof(TubeCountHint));
                // IsFixedTubesheet covers rear letters L, M and N.
                RaisePropertyChanged(nameof(IsFixedTubesheet));
                // IsMaterialsValid changes with the rear letter because the floating-head cover
                // materials count only for S, T, W and P.
                RaisePropertyChanged(nameof(IsMaterialsValid));
                // The rear channel type is editable only for U, P and W rears.
                RaisePropertyChanged(nameof(IsRearChannelTypeEnabled));
            }
        }

        private double? _bareAreaPerExchanger;

        /// <summary>
        /// Overrides the base value with a local field and notifies through OnPropertyChanged. It
        /// also raises IsTubeModelValid, because a non-null area can satisfy that check without a
        /// tube count.
        /// </summary>
        public override double? BareAreaPerExchanger
        {
            get => _bareAreaPerExchanger;
            set
            {
                // Nullable Equals treats two nulls as equal and, unlike ==, also matches NaN with
                // NaN, so assigning the same value raises nothing. The other double? setters in
                // this class use the same pattern.
                if (value.Equals(_bareAreaPerExchanger))
                {
                    return;
                }

                _bareAreaPerExchanger = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(IsTubeModelValid));
            }
        }

        /// <summary>
        /// Starts true. Nothing in this class ties it to the current TemaRear value; it is a stored
        /// input like the others.
        /// </summary>
        private bool _removableShellCoverForTemaRearT = true;
        
        public bool RemovableShellCoverForTemaRearT
        {
            get => _removableShellCoverForTemaRearT;
            set
            {
                if (value == _removableShellCoverForTemaRearT)
                {
                    return;
                }

                _removableShellCoverForTemaRearT = value;
                OnInputPropertyChanged();
            }
        }

        /// <summary>
        /// The initial value is read from IocContainer.AppSettings once, when the object is built.
        /// A later change to the setting does not reach existing instances, and loaded JSON
        /// overwrites it.
        /// </summary>
        private string _temaClass = IocContainer.AppSettings.TemaClass;

        public string TemaClass
        {
            get => _temaClass;
            set => SetInput(ref _temaClass, value);
        }

        /// <summary>
        /// Plain auto-property with no notification. Unlike TemaClass, nothing here raises a change
        /// for it.
        /// </summary>
        public string TemaClassOutput { get; set; }

        /// <summary>
        /// Seeded from the same application settings as TemaClass, at construction time.
        /// </summary>
        private string _api660Requirement = IocContainer.AppSettings.Api660Requirement;

        public string Api660Requirement
        {
            get => _api660Requirement;
            set
            {
                if (value == _api660Requirement)
                {
                    return;
                }

                _api660Requirement = value;
                OnInputPropertyChanged();
            }
        }

        private double? _shellDiam;

        public double? ShellDiam
        {
            get => _shellDiam;
            set
            {
                if (value.Equals(_shellDiam))
                {
                    return;
                }

                _shellDiam = value;
                OnInputPropertyChanged();
                // ShellDiam is one of the required terms of IsExchInputValid.
                RaisePropertyChanged(nameof(IsExchInputValid));
            }
        }

        /// <summary>
        /// Single-property controllers take the property name first and the unit group second. The
        /// multi-property controllers below take the group first.
        /// </summary>
        [JsonIgnore] public UomController ShellDiamUom { get; } = new UomController(nameof(ShellDiam), UomGroup.Length);
        [JsonIgnore] public UomController KettleDiamUom { get; } = new UomController(nameof(KettleDiam), UomGroup.Length);

        /// <summary>
        /// One controller converts channel and shell design pressures and their outputs together,
        /// so all four share a unit. The constructor checks only the first name,
        /// ChanDesignPressure, against XsProperties when choosing the linked objects.
        /// </summary>
        [JsonIgnore]
        public UomController DesignPressureUom { get; } = new UomController(UomGroup.Pressure, nameof(ChanDesignPressure), nameof(ShellDesignPressure), nameof(ChanDesignPressureOutput), nameof(ShellDesignPressureOutput));

        /// <summary>
        /// Uses the Vacuum group and passes DropDownLists.VacuumPressure as an extra argument,
        /// which none of the other controllers in this class do.
        /// </summary>
        [JsonIgnore]
        public UomController VacuumPressureUom { get; } = new UomController(UomGroup.Vacuum, new[] { nameof(ChannelVacuumPressure), nameof(ShellVacuumPressure) }, DropDownLists.VacuumPressure);

        /// <summary>
        /// The names are listed as channel input, shell input, shell output, channel output. The
        /// constructor's XsProperties check uses only the first, ChanDesignTemp.
        /// </summary>
        [JsonIgnore]
        public UomController DesignTemperatureUom { get; } = new UomController(UomGroup.Temperature, nameof(ChanDesignTemp), nameof(ShellDesignTemp), nameof(ShellDesignTempOutput), nameof(ChanDesignTempOutput));

        private double? _kettleDiam;

        /// <summary>
        /// Needed by IsExchInputValid only when TemaShell is K, but every change raises that flag
        /// anyway, so the flag refreshes whatever the shell letter is.
        /// </summary>
        public double? KettleDiam
        {
            get => _kettleDiam;
            set
            {
                if (value.Equals(_kettleDiam))
                {
                    return;
                }

                _kettleDiam = value;
                OnInputPropertyChanged();
                RaisePropertyChanged(nameof(IsExchInputValid));
            }
        }

        private double? _shellDesignPressure;

        public double? ShellDesignPressure
        {
            get => _shellDesignPressure;
            set
            {
                if (value.Equals(_shellDesignPressure))
                {
                    return;
                }

                _shellDesignPressure = value;
                OnInputPropertyChanged();
            }
        }

        /// <summary>
        /// Plain auto-property: it is written without notification, and DesignPressureUom converts
        /// it together with the inputs.
        /// </summary>
        public double? ShellDesignPressureOutput { get; set; }

        private double? _shellVacuumPressure;

        public double? ShellVacuumPressure
        {
            get => _shellVacuumPressure;
            set
            {
                if (value.Equals(_shellVacuumPressure))
                {
                    return;
                }

                _shellVacuumPressure = value;
                OnInputPropertyChanged();
            }
        }

        private double? _channelVacuumPressure;

        public double? ChannelVacuumPressure
        {
            get => _channelVacuumPressure;
            set
            {
                if (value.Equals(_channelVacuumPressure))
                {
                    return;
                }

                _channelVacuumPressure = value;
                OnInputPropertyChanged();
            }
        }

        private double? _shellDesignTemp;

        public double? ShellDesignTemp
        {
            get => _shellDesignTemp;
            set
            {
                if (value.Equals(_shellDesignTemp))
                {
                    return;
                }

                _shellDesignTemp = value;
                OnInputPropertyChanged();
            }
        }

        private double? _shellInletOperatingTemp;

        /// <summary>
        /// The four operating temperatures carry [Temp] instead of appearing in a UomController
        /// list. They are set through SetInput rather than hand-written setters.
        /// </summary>
        [Temp]
        public double? ShellInletOperatingTemp
        {
            get => _shellInletOperatingTemp;
            set => SetInput(ref _shellInletOperatingTemp, value);
        }

        private double? _chanInletOperatingTemp;

        [Temp]
        public double? ChanInletOperatingTemp
        {
            get => _chanInletOperatingTemp;
            set => SetInput(ref _chanInletOperatingTemp, value);
        }

        private double? _shellOutletOperatingTemp;

        [Temp]
        public double? ShellOutletOperatingTemp
        {
            get => _shellOutletOperatingTemp;
            set => SetInput(ref _shellOutletOperatingTemp, value);
        }

        private double? _chanOutletOperatingTemp;

        [Temp]
        public double? ChanOutletOperatingTemp
        {
            get => _chanOutletOperatingTemp;
            set => SetInput(ref _chanOutletOperatingTemp, value);
        }

        /// <summary>
        /// Plain auto-property. It is listed in DesignTemperatureUom, so it is converted together
        /// with the design temperature inputs.
        /// </summary>
        public double? ShellDesignTempOutput { get; set; }


        /// <summary>
        /// Heat treatment and radiography inputs start at the Program description of their enums.
        /// The matching Output properties notify through OnPropertyChanged rather than
        /// OnInputPropertyChanged.
        /// </summary>
        private string _shellHeatTreatmentInput = HeatTreatmentRequirement.Program.Description();

        public string ShellHeatTreatmentInput
        {
            get => _shellHeatTreatmentInput;
            set
            {
                if (value == _shellHeatTreatmentInput)
                {
                    return;
                }

                _shellHeatTreatmentInput = value;
                OnInputPropertyChanged();
            }
        }

        private string _shellRadiographyInput = RadiographyRequirement.Program.Description();

        public string ShellRadiographyInput
        {
            get => _shellRadiographyInput;
            set
            {
                if (value == _shellRadiographyInput)
                {
                    return;
                }

                _shellRadiographyInput = value;
                OnInputPropertyChanged();
            }
        }

        /// <summary>
        /// Output counterpart of ShellRadiographyInput. It uses the same early return on equal
        /// strings.
        /// </summary>
        private string _shellRadiographyOutput;
        public string ShellRadiographyOutput
        {
            get => _shellRadiographyOutput;
            set
            {
                if (value == _shellRadiographyOutput)
                {
                    return;
                }

                _shellRadiographyOutput = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Looked up on every read from the project's painting process list by number. It returns
        /// null when no process has ChanPaintingProcessNumber, so callers must handle null.
        /// JsonIgnore keeps only the number in the JSON.
        /// </summary>
        [JsonIgnore]
        public FabricationProcessViewModel ChannelPaintingProcess => IocContainer.Project.PaintingProcessViewModels.FirstOrDefault(x => x.Number == ChanPaintingProcessNumber);
        /// <summary>
        /// Defaults to process number 3. Since the lookup matches on Number, whether a process with
        /// that number exists depends on the project's list.
        /// </summary>
        private int _chanPaintingProcessNumber = 3;

        public int ChanPaintingProcessNumber
        {
            get => _chanPaintingProcessNumber;
            set
            {
                if (value == _chanPaintingProcessNumber)
                {
                    return;
                }

                _chanPaintingProcessNumber = value;
                // Notifies through OnPropertyChanged(true) rather than OnInputPropertyChanged. The
                // same call is used for the shell painting number, rear channel type, inlet
                // position, orientation and bundle clearance.
                OnPropertyChanged(true);
            }
        }

        /// <summary>
        /// Same lookup as ChannelPaintingProcess, keyed on ShellPaintingProcessNumber.
        /// </summary>
        [JsonIgnore]
        public FabricationProcessViewModel ShellPaintingProcess => IocContainer.Project.PaintingProcessViewModels.FirstOrDefault(x => x.Number == ShellPaintingProcessNumber);
        private int _shellPaintingProcessNumber = 3;

        public int ShellPaintingProcessNumber
        {
            get => _shellPaintingProcessNumber;
            set
            {
                if (value == _shellPaintingProcessNumber)
                {
                    return;
                }

                _shellPaintingProcessNumber = value;
                OnPropertyChanged(true);
            }
        }

        private PaintingTypes _channelPaintingInput;

        /// <summary>
        /// Marked [Obsolete] alongside the numbered painting processes above. It is still a
        /// serialized input with an ordinary setter.
        /// </summary>
        [Obsolete]
        public PaintingTypes ChannelPaintingInput
        {
            get => _channelPaintingInput;
            set
            {
                if (value == _channelPaintingInput)
                {
                    return;
                }

                _channelPaintingInput = value;
                OnInputPropertyChanged();
            }
        }

        private PaintingTypes _channelPaintingOutput;
        [Obsolete]
        public PaintingTypes ChannelPaintingOutput
        {
            get => _channelPaintingOutput;
            set
            {
                if (value == _channelPaintingOutput)
                {
                    return;
                }

                _channelPaintingOutput = value;
                OnPropertyChanged();
                // Stores the enum's Description text after notifying.
                // ChannelPaintingOutputDescription is an auto-property, so it changes without a
                // change event of its own.
                ChannelPaintingOutputDescription = value.Description();
            }
        }
        /// <summary>
        /// Written only by the ChannelPaintingOutput setter in this class.
        /// </summary>
        public string ChannelPaintingOutputDescription { get; set; }

        private PaintingTypes _shellPaintingInput;

        [Obsolete]
        public PaintingTypes ShellPaintingInput
        {
            get => _shellPaintingInput;
            set
            {
                if (value == _shellPaintingInput)
                {
                    return;
                }

                _shellPaintingInput = value;
                OnInputPropertyChanged();
            }
        }

        private PaintingTypes _shellPaintingOutput;
        [Obsolete]
        public PaintingTypes ShellPaintingOutput
        {
            get => _shellPaintingOutput;
            set
            {
                if (value == _shellPaintingOutput)
                {
                    return;
                }

                _shellPaintingOutput = value;
                OnPropertyChanged();
                // Same pairing as the channel side: enum value first, then its Description text
                // into ShellPaintingOutputDescription.
                ShellPaintingOutputDescription = value.Description();
            }
        }

        public string ShellPaintingOutputDescription { get; set; }

        /// <summary>
        /// The four weld process numbers default to 1 and notify through OnPropertyChanged, not
        /// OnInputPropertyChanged.
        /// </summary>
        private int _chanSeamWeldProcessNumber = 1;
        public int ChanSeamWeldingProcessNumber
        {
            get => _chanSeamWeldProcessNumber;
            set
            {
                if (value == _chanSeamWeldProcessNumber)
                {
                    return;
                }

                _chanSeamWeldProcessNumber = value;
                OnPropertyChanged();
            }
        }

        private int _chanNozzleWeldProcessNumber = 1;
        public int ChanNozzleWeldProcessNumber
        {
            get => _chanNozzleWeldProcessNumber;
            set
            {
                if (value == _chanNozzleWeldProcessNumber)
                {
                    return;
                }

                _chanNozzleWeldProcessNumber = value;
                OnPropertyChanged();
            }
        }

        private int _shellSeamWeldProcessNumber = 1;
        public int ShellSeamWeldingProcessNumber
        {
            get => _shellSeamWeldProcessNumber;
            set
            {
                if (value == _shellSeamWeldProcessNumber)
                {
                    return;
                }

                _shellSeamWeldProcessNumber = value;
                OnPropertyChanged();
            }
        }

        private int _shellNozzleWeldProcessNumber = 1;

        public int ShellNozzleWeldingProcessNumber
        {
            get => _shellNozzleWeldProcessNumber;
            set
            {
                if (value == _shellNozzleWeldProcessNumber)
                {
                    return;
                }

                _shellNozzleWeldProcessNumber = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Channel counterpart of ShellRadiographyInput, with the same Program default.
        /// </summary>
        private string _chanRadiographyInput = RadiographyRequirement.Program.Description();

        public string ChanRadiographyInput
        {
            get => _chanRadiographyInput;
            set
            {
                if (value == _chanRadiographyInput)
                {
                    return;
                }

                _chanRadiographyInput = value;
                OnInputPropertyChanged();
            }
        }

        private string _chanRadiographyOutput;
        public string ChanRadiographyOutput
        {
            get => _chanRadiographyOutput;
            set
            {
                if (value == _chanRadiographyOutput)
                {
                    return;
                }

                _chanRadiographyOutput = value;
                OnPropertyChanged();
            }
        }


        private double? _chanDesignPressure;

        public double? ChanDesignPressure
        {
            get => _chanDesignPressure;
            set
            {
                if (value.Equals(_chanDesignPressure))
                {
                    return;
                }

                _chanDesignPressure = value;
                OnInputPropertyChanged();
            }
        }

        public double? ChanDesignPressureOutput { get; set; }

        private double? _chanDesignTemp;

        public double? ChanDesignTemp
        {
            get => _chanDesignTemp;
            set
            {
                if (value.Equals(_chanDesignTemp))
                {
                    return;
                }

                _chanDesignTemp = value;
                OnInputPropertyChanged();
            }
        }

        public double? ChanDesignTempOutput { get; set; }


        private double? _chanInsulationThicknessInput;

        /// <summary>
        /// Compares with == here; for double? this is lifted equality, so null equals null but NaN
        /// does not equal NaN, unlike the Equals checks used elsewhere.
        /// </summary>
        public double? ChanInsulationThicknessInput
        {
            get => _chanInsulationThicknessInput;
            set
            {
                if (value == _chanInsulationThicknessInput)
                {
                    return;
                }

                _chanInsulationThicknessInput = value;
                OnInputPropertyChanged();
            }
        }

        public double? ChanInsulationThicknessOutput { get; set; }

        /// <summary>
        /// Covers channel and shell insulation inputs and outputs as one group. Its first name,
        /// ChanInsulationThicknessInput, decides whether XsProperties is linked.
        /// </summary>
        [JsonIgnore]
        public UomController InsulationThicknessUom { get; } = new UomController(UomGroup.Length, nameof(ChanInsulationThicknessInput), nameof(ShellInsulationThicknessInput), nameof(ChanInsulationThicknessOutput), nameof(ShellInsulationThicknessOutput));

        public double? ShellInsulationThicknessOutput { get; set; }

        private double? _shellInsulationThicknessInput;

        public double? ShellInsulationThicknessInput
        {
            get => _shellInsulationThicknessInput;
            set
            {
                if (value == _shellInsulationThicknessInput)
                {
                    return;
                }

                _shellInsulationThicknessInput = value;
                OnInputPropertyChanged();
            }
        }

        /// <summary>
        /// Channel counterpart of ShellHeatTreatmentInput, starting at the Program description.
        /// </summary>
        private string _chanHeatTreatmentInput = HeatTreatmentRequirement.Program.Description();

        public string ChanHeatTreatmentInput
        {
            get => _chanHeatTreatmentInput;
            set
            {
                if (value == _chanHeatTreatmentInput)
                {
                    return;
                }

                _chanHeatTreatmentInput = value;
                OnInputPropertyChanged();
            }
        }

        private string _chanHeatTreatmentOutput;
        public string ChanHeatTreatmentOutput
        {
            get => _chanHeatTreatmentOutput;
            set
            {
                if (value == _chanHeatTreatmentOutput)
                {
                    return;
                }

                _chanHeatTreatmentOutput = value;
                OnPropertyChanged();
            }
        }

        private string _shellHeatTreatmentOutput;
        public string ShellHeatTreatmentOutput
        {
            get => _shellHeatTreatmentOutput;
            set
            {
                if (value == _shellHeatTreatmentOutput)
                {
                    return;
                }

                _shellHeatTreatmentOutput = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Starts at the enum's default value. The setter notifies through OnPropertyChanged only.
        /// </summary>
        private HeatTreatmentMethod _heatTreatmentMethod;
        public HeatTreatmentMethod HeatTreatmentMethod
        {
            get => _heatTreatmentMethod;
            set
            {
                if (value == _heatTreatmentMethod)
                {
                    return;
                }

                _heatTreatmentMethod = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The backing field name differs from the property name. JSON uses the property name,
        /// NitrogenBlanketed. The default is the literal "No".
        /// </summary>
        private string _nitrogenBlanket = "No";

        public string NitrogenBlanketed
        {
            get => _nitrogenBlanket;
            set
            {
                if (value == _nitrogenBlanket)
                {
                    return;
                }

                _nitrogenBlanket = value;
                OnInputPropertyChanged();
            }
        }

        private double? _tubesheetDifferentialDesignPressure;

        public double? TubesheetDifferentialDesignPressure
        {
            get => _tubesheetDifferentialDesignPressure;
            set
            {
                if (value.Equals(_tubesheetDifferentialDesignPressure))
                {
                    return;
                }

                _tubesheetDifferentialDesignPressure = value;
                OnInputPropertyChanged();
            }
        }

        [JsonIgnore]
        public UomController TubesheetDiffPressureUom { get; } = new UomController(nameof(TubesheetDifferentialDesignPressure), UomGroup.Pressure);

        /// <summary>
        /// The enum field starts at its default value until set through SetInput.
        /// </summary>
        private DiskWeldAttachmentType _tubesheetWeldAttachementType;
        [Display(Name = "Tubesheet weld type", Description = "Specifies how the tubesheet is welded to the channel or shell cylinder.")]
        public DiskWeldAttachmentType TubesheetWeldAttachementType
        {
            get => _tubesheetWeldAttachementType;
            set => SetInput(ref _tubesheetWeldAttachementType, value);
        }

        /// <summary>
        /// Clad materials default to "None" rather than null, so they count as present in
        /// IsMaterialsValid. Setting one to null makes both validity flags false. Each material
        /// setter raises IsMaterialsValid and then IsExchInputValid, which contains it.
        /// </summary>
        private string _matShellClad = "None";

        public string MatShellClad
        {
            get => _matShellClad;
            set
            {
                if (value == _matShellClad)
                {
                    return;
                }

                _matShellClad = value;
                OnInputPropertyChanged();
                RaisePropertyChanged(nameof(IsMaterialsValid));
                RaisePropertyChanged(nameof(IsExchInputValid));
            }
        }

        private string _matChanClad = "None";

        public string MatChanClad
        {
            get => _matChanClad;
            set
            {
                if (value == _matChanClad)
                {
                    return;
                }

                _matChanClad = value;
                OnInputPropertyChanged();
                RaisePropertyChanged(nameof(IsMaterialsValid));
                RaisePropertyChanged(nameof(IsExchInputValid));
            }
        }

        /// <summary>
        /// Base materials default to "Carbon Steel" and follow the same notify-both-flags pattern
        /// as the clad fields.
        /// </summary>
        private string _matShellBase = "Carbon Steel";

        public string MatShellBase
        {
            get => _matShellBase;
            set
            {
                if (value == _matShellBase)
                {
                    return;
                }

                _matShellBase = value;
                OnInputPropertyChanged();
                RaisePropertyChanged(nameof(IsMaterialsValid));
                RaisePropertyChanged(nameof(IsExchInputValid));
            }
        }

        private string _matChanBase = "Carbon Steel";

        public string MatChanBase
        {
            get => _matChanBase;
            set
            {
                if (value == _matChanBase)
                {
                    return;
                }

                _matChanBase = value;
                OnInputPropertyChanged();
                RaisePropertyChanged(nameof(IsMaterialsValid));
                RaisePropertyChanged(nameof(IsExchInputValid));
            }
        }

        /// <summary>
        /// Raised on every change, even though IsMaterialsValid reads this field only when
        /// IsFloatingHead is true.
        /// </summary>
        private string _matFloatingHeadCoverBase = "Carbon Steel";

        public string MatFloatingHeadCoverBase
        {
            get => _matFloatingHeadCoverBase;
            set
            {
                if (value == _matFloatingHeadCoverBase)
                {
                    return;
                }

                _matFloatingHeadCoverBase = value;
                OnInputPropertyChanged();
                RaisePropertyChanged(nameof(IsMaterialsValid));
                RaisePropertyChanged(nameof(IsExchInputValid));
            }
        }

        private string _matFloatingHeadCoverClad = "None";

        public string MatFloatingHeadCoverClad
        {
            get => _matFloatingHeadCoverClad;
            set
            {
                if (value == _matFloatingHeadCoverClad)
                {
                    return;
                }

                _matFloatingHeadCoverClad = value;
                OnInputPropertyChanged();
                RaisePropertyChanged(nameof(IsMaterialsValid));
                RaisePropertyChanged(nameof(IsExchInputValid));
            }
        }

        /// <summary>
        /// Has no linked property and is used as a target unit: TemaSize converts the shell and
        /// kettle diameters into its UnitOfMeasure.
        /// </summary>
        [JsonIgnore] public UomController OverallSizeUom { get; } = new UomController(null, UomGroup.Length);

        private string _matTubeshtBase = "Carbon Steel";

        public string MatTubeshtBase
        {
            get => _matTubeshtBase;
            set
            {
                if (value == _matTubeshtBase)
                {
                    return;
                }

                _matTubeshtBase = value;
                OnInputPropertyChanged();
                RaisePropertyChanged(nameof(IsMaterialsValid));
                RaisePropertyChanged(nameof(IsExchInputValid));
            }
        }

        /// <summary>
        /// The three rear-letter groups below do not overlap. A null or unlisted rear letter makes
        /// all three false.
        /// </summary>
        [JsonIgnore]
        public bool IsFixedTubesheet => TemaRear == TemaRearType.L.ToString() || TemaRear == TemaRearType.M.ToString() || TemaRear == TemaRearType.N.ToString();
        [JsonIgnore]
        public bool IsUTube => TemaRear == TemaRearType.U.ToString();
        /// <summary>
        /// These four letters also switch on the floating-head cover checks in IsMaterialsValid.
        /// </summary>
        [JsonIgnore]
        public bool IsFloatingHead => TemaRear == TemaRearType.S.ToString() || TemaRear == TemaRearType.T.ToString()|| TemaRear == TemaRearType.W.ToString() || TemaRear == TemaRearType.P.ToString();

        /// <summary>
        /// Recomputed on every read from TemaShell; true for G, H and F shells. It lacks
        /// JsonIgnore, so Json.NET writes it out even though it has no setter.
        /// </summary>
        public bool HasLongitudinalBaffle => TemaShell == TemaShellType.G.ToString() || TemaShell == TemaShellType.H.ToString()
                                                                                  || TemaShell == TemaShellType.F.ToString();

        /// <summary>
        /// Only U-tube rears with a known tube count get a hint, otherwise null. For example,
        /// CountPerBundle 200 gives "[100 U's]". The constructor raises it when the tube count
        /// changes, and the TemaRear setter raises it when the rear letter changes.
        /// </summary>
        [JsonIgnore]
        public string TubeCountHint => IsUTube && Tubes.CountPerBundle.HasValue ? $"[{Tubes.CountPerBundle/2} U's]" : null;

        private string _matTubeshtCladTubeside = "None";

        /// <summary>
        /// The JSON key stays "MatTubeshtClad1", so data written under that key still binds to this
        /// property. Renaming the key would drop the value on load.
        /// </summary>
        [JsonProperty("MatTubeshtClad1")]
        public string MatTubeshtCladTubeside
        {
            get => _matTubeshtCladTubeside;
            set
            {
                if (value == _matTubeshtCladTubeside)
                {
                    return;
                }

                _matTubeshtCladTubeside = value;
                OnInputPropertyChanged();
                RaisePropertyChanged(nameof(IsMaterialsValid));
                RaisePropertyChanged(nameof(IsExchInputValid));
            }
        }

        private string _matTubesheetCladShellside = "None";

        public string MatTubesheetCladShellside
        {
            get => _matTubesheetCladShellside;
            set
            {
                if (value == _matTubesheetCladShellside)
                {
                    return;
                }

                _matTubesheetCladShellside = value;
                OnInputPropertyChanged();
                RaisePropertyChanged(nameof(IsMaterialsValid));
                RaisePropertyChanged(nameof(IsExchInputValid));
            }
        }

        private string _matBaffles = "Carbon Steel";

        public string MatBaffles
        {
            get => _matBaffles;
            set
            {
                if (value == _matBaffles)
                {
                    return;
                }

                _matBaffles = value;
                OnInputPropertyChanged();
                RaisePropertyChanged(nameof(IsMaterialsValid));
                RaisePropertyChanged(nameof(IsExchInputValid));
            }
        }

        private string _bafflePositionInput;
        public string BafflePositionInput
        {
            get => _bafflePositionInput;
            set => SetInput(ref _bafflePositionInput, value);
        }

        /// <summary>
        /// Starts as single segmental. With no crosspass count this leaves IsBundleModelValid false
        /// on a new instance.
        /// </summary>
        private string _baffleType = ValmeDor.Calc.Enums.BaffleType.SingleSegmental.Description();

        public string BaffleType
        {
            get => _baffleType;
            set
            {
                if (value == _baffleType)
                {
                    return;
                }

                _baffleType = value;
                OnInputPropertyChanged();
                // Baffle type changes can flip IsCrosspassesInvalid, for example to "None", which
                // needs no crosspasses.
                RaisePropertyChanged(nameof(IsBundleModelValid));
            }
        }

        private int? _baffleQty;

        /// <summary>
        /// Marked [Obsolete] but still serialized and still raises IsBundleModelValid on change.
        /// </summary>
        [Obsolete]
        public int? BaffleQty
        {
            get => _baffleQty;
            set
            {
                if (value == _baffleQty)
                {
                    return;
                }

                _baffleQty = value;
                OnInputPropertyChanged();
                RaisePropertyChanged(nameof(IsBundleModelValid));
            }
        }

        private bool _locateBaffleAtNozzleCeterlineAsVibrationSupport;

        /// <summary>
        /// Property and field names keep the spelling "Ceterline". The JSON key is the property
        /// name, so renaming it would change saved data.
        /// </summary>
        public bool LocateBaffleAtNozzleCeterlineAsVibrationSupport
        {
            get => _locateBaffleAtNozzleCeterlineAsVibrationSupport;
            set => SetInput(ref _locateBaffleAtNozzleCeterlineAsVibrationSupport, value);
        }

        /// <summary>
        /// Converts only the central and first baffle spacing inputs. The [Length]-tagged spacing
        /// properties further down are not listed in it.
        /// </summary>
        [JsonIgnore]
        public UomController BaffleDimensionsUom { get; } = new UomController(UomGroup.Length, nameof(BaffleCentralSpacingInput), nameof(FirstBaffleSpacingInput));

        private string _includeFullSupportAtUBend = YesNo.Yes.Description();

        public string IncludeFullSupportAtUBend
        {
            get => _includeFullSupportAtUBend;
            set
            {
                // SetInput runs first, then the override below. The override is checked on every
                // assignment of "Yes", whether or not the value changed.
                SetInput(ref _includeFullSupportAtUBend, value);

                // Compares with the literal "Yes" while the default comes from
                // YesNo.Yes.Description(). Choosing "Yes" forces UBendNozzleLocation to "Before
                // U-bend"; choosing "No" leaves it as it was.
                if(value == "Yes")
                {
                    UBendNozzleLocation = "Before U-bend";
                }
            }
        }
        
        /// <summary>
        /// Defaults to the Normal tubesheet description. DoubleTubesheetGapInput below is a
        /// separate [Length] input.
        /// </summary>
        private string _tubesheetTypeInput = TubesheetType.Normal.Description();

        public string TubesheetTypeInput
        {
            get => _tubesheetTypeInput;
            set => SetInput(ref _tubesheetTypeInput, value);
        }

        private double? _doubleTubesheetGapInput;

        [Length]
        public double? DoubleTubesheetGapInput
        {
            get => _doubleTubesheetGapInput;
            set => SetInput(ref _doubleTubesheetGapInput, value);
        }

        private double? _fullSupportDistanceInput;

        [Length]
        public double? FullSupportDistanceInput
        {
            get => _fullSupportDistanceInput;
            set => SetInput(ref _fullSupportDistanceInput, value);
        }

        /// <summary>
        /// Floating head support defaults to Yes, while inlet and outlet vibration supports default
        /// to No. Each has a [Length] distance input beside it.
        /// </summary>
        private string _includeFloatingHeadSupport = YesNo.Yes.Description();

        public string IncludeFloatingHeadSupport
        {
            get => _includeFloatingHeadSupport;
            set => SetInput(ref _includeFloatingHeadSupport, value);
        }

        private double? _floatingHeadSupportDistanceInput;

        [Length]
        public double? FloatingHeadSupportDistanceInput
        {
            get => _floatingHeadSupportDistanceInput;
            set => SetInput(ref _floatingHeadSupportDistanceInput, value);
        }

        private string _includeInletVibrationSupport = YesNo.No.Description();

        /// <summary>
        /// The property names use the spelling "Spport". JSON keys follow these names, so a rename
        /// would change the serialized data.
        /// </summary>
        public string IncludeInletVibrationSpport
        {
            get => _includeInletVibrationSupport;
            set => SetInput(ref _includeInletVibrationSupport, value);
        }

        private double? _inletVibrationSupportDistanceInput;

        [Length]
        public double? InletVibrationSupportDistanceInput
        {
            get => _inletVibrationSupportDistanceInput;
            set => SetInput(ref _inletVibrationSupportDistanceInput, value);
        }

        private string _includeOutletVibrationSupport = YesNo.No.Description();

        public string IncludeOutletVibrationSpport
        {
            get => _includeOutletVibrationSupport;
            set => SetInput(ref _includeOutletVibrationSupport, value);
        }

        private double? _outletVibrationSupportDistanceInput;

        [Length]
        public double? OutletVibrationSupportDistanceInput
        {
            get => _outletVibrationSupportDistanceInput;
            set => SetInput(ref _outletVibrationSupportDistanceInput, value);
        }

        /// <summary>
        /// The field says vibration support but the property is UBendSupportCount. It starts at 0
        /// rather than null.
        /// </summary>
        private int? _uBendVibrationSupportCount = 0;

        public int? UBendSupportCount
        {
            get => _uBendVibrationSupportCount;
            set => SetInput(ref _uBendVibrationSupportCount, value);
        }

        /// <summary>
        /// Also written by IncludeFullSupportAtUBend whenever that property is set to "Yes".
        /// </summary>
        private string _nozzleUBendLocation = NozzleUBendLocation.BeforeUBend.Description();

        [Display(Name = "Nozzle U-bend position", Description = "The location the nozzle near the U-bend.")]
        public string UBendNozzleLocation
        {
            get => _nozzleUBendLocation;
            set => SetInput(ref _nozzleUBendLocation, value);
        }

        /// <summary>
        /// The shellside inlet starts at the Front position description.
        /// </summary>
        private string _shellInletLongitudinalPosition = NozzleAxialLocation.Front.Description();

        [Display(Name = "Shellside inlet position", Description = "The location of the shellside inlet nozzle.")]
        public string ShellsideInletLongitudinalPosition
        {
            get => _shellInletLongitudinalPosition;
            set => SetInput(ref _shellInletLongitudinalPosition, value);
        }

        private int? _supportPlatesPerBaffleSpace;

        public int? SupportPlatesPerBaffleSpace
        {
            get => _supportPlatesPerBaffleSpace;
            set
            {
                if (value == _supportPlatesPerBaffleSpace)
                {
                    return;
                }

                _supportPlatesPerBaffleSpace = value;
                OnInputPropertyChanged();
            }
        }

        private int? _crosspassesPerShellpassInput;

        /// <summary>
        /// The JSON key is "Crosspasses", kept apart from the longer property name.
        /// </summary>
        [JsonProperty("Crosspasses")]
        public int? CrosspassesPerShellpassInput
        {
            get => _crosspassesPerShellpassInput;
            set
            {
                SetInput(ref _crosspassesPerShellpassInput , value);
                // Raised after SetInput because IsCrosspassesInvalid reads this value. A null
                // count with a segmental baffle makes the bundle invalid.
                RaisePropertyChanged(nameof(IsBundleModelValid));
            }
        }
            

        private double? _baffleCutPercentage;

        public double? BaffleCutPercentage
        {
            get => _baffleCutPercentage;
            set
            {
                if (value.Equals(_baffleCutPercentage))
                {
                    return;
                }

                _baffleCutPercentage = value;
                // Notifies through OnPropertyChanged, not the input helper, unlike most baffle
                // inputs.
                OnPropertyChanged();
            }
        }


        /// <summary>
        /// Nullable enum that starts at None, so null and None are distinct states here.
        /// </summary>
        private ImpingementType? _impingementType = ValmeDor.Calc.Enums.ImpingementType.None;

        /// <summary>
        /// The Display attribute supplies the UI label and description text for this property.
        /// </summary>
        [Display(Name = "Impingement type", Description = "Specifies the kind of tube bundle impingement protection.")]
        public ImpingementType? ImpingementType
        {
            get => _impingementType;
            set
            {
                if (value == _impingementType)
                {
                    return;
                }

                _impingementType = value;
                OnInputPropertyChanged();
            }
        }

        private double? _doubleSegmentalBaffleOverlapTubeRows;

        public double? DoubleSegmentalBaffleOverlapTubeRows
        {
            get => _doubleSegmentalBaffleOverlapTubeRows;
            set
            {
                if (value.Equals(_doubleSegmentalBaffleOverlapTubeRows))
                {
                    return;
                }

                _doubleSegmentalBaffleOverlapTubeRows = value;
                OnPropertyChanged();
            }
        }

        private double? _baffleCentralSpacing;

        public double? BaffleCentralSpacingInput
        {
            get => _baffleCentralSpacing;
            set
            {
                if (value.Equals(_baffleCentralSpacing))
                {
                    return;
                }

                _baffleCentralSpacing = value;
                OnInputPropertyChanged();
            }
        }

        /// <summary>
        /// The four spacing outputs (turnaround, central, outlet, inlet) all use SetOutput and
        /// carry [Length].
        /// </summary>
        private double? _turnaroundBaffleSpacingOutput;

        [Length]
        public double? BaffleTurnaroundSpacingOutput
        {
            get => _turnaroundBaffleSpacingOutput;
            set => SetOutput(ref _turnaroundBaffleSpacingOutput, value);
        }

        private double? _centralBaffleSpacingOutput;

        [Length]
        public double? BaffleCentralSpacingOutput
        {
            get => _centralBaffleSpacingOutput;
            set => SetOutput(ref _centralBaffleSpacingOutput, value);
        }

        private double? _outletBaffleSpacingOutput;

        [Length]
        public double? BaffleOutletSpacingOutput
        {
            get => _outletBaffleSpacingOutput;
            set => SetOutput(ref _outletBaffleSpacingOutput, value);
        }

        private double? _inletBaffleSpacingOutput;
        [Length]
        public double? BaffleInletSpacingOutput
        {
            get => _inletBaffleSpacingOutput;
            set => SetOutput(ref _inletBaffleSpacingOutput, value);
        }

        private double? _firstBaffleSpacingInput;

        /// <summary>
        /// Listed in BaffleDimensionsUom alongside BaffleCentralSpacingInput.
        /// </summary>
        public double? FirstBaffleSpacingInput
        {
            get => _firstBaffleSpacingInput;
            set
            {
                if (value.Equals(_firstBaffleSpacingInput))
                {
                    return;
                }

                _firstBaffleSpacingInput = value;
                OnInputPropertyChanged();
            }
        }

        /// <summary>
        /// These two are plain auto-properties. Setting them runs no helper, unlike
        /// FirstBaffleSpacingInput above.
        /// </summary>
        [Length]
        public double? BaffleInletSpacingInput { get; set; }

        [Length]
        public double? BaffleOutletOrTurnaroundSpacingInput { get; set; }

        private double? _heightUnderInletNozzle;

        public double? HeightUnderInletNozzle
        {
            get => _heightUnderInletNozzle;
            // The setter assigns directly, with no equality check and no notification; the outlet
            // height below behaves the same way.
            set { _heightUnderInletNozzle = value; }
        }

        private double? _heightUnderOutletNozzle;

        public double? HeightUnderOutletNozzle
        {
            get => _heightUnderOutletNozzle;
            set { _heightUnderOutletNozzle = value; }
        }

        /// <summary>
        /// The expansion joint input starts at the Program description. Its Output counterpart
        /// below notifies through OnPropertyChanged.
        /// </summary>
        private string _expansionJointRequirementInput = ShellExpansionJointType.Program.Description();

        [Display(Name = "Shell expansion joint", Description = "Specifies the kind of expansion joint that is attached to the shell cylinder.")]
        public string ExpansionJointRequirementInput
        {
            get => _expansionJointRequirementInput;
            set
            {
                if (value == _expansionJointRequirementInput)
                {
                    return;
                }

                _expansionJointRequirementInput = value;
                OnInputPropertyChanged();
            }
        }

        private string _expansionJointRequirementOutput;
        
        public string ExpansionJointRequirementOutput
        {
            get => _expansionJointRequirementOutput;
            set
            {
                if (value == _expansionJointRequirementOutput)
                {
                    return;
                }

                _expansionJointRequirementOutput = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The body flange defaults to the ASMEB16_5 type and the Ansi code description.
        /// </summary>
        private string _bodyFlangeType = FlangeType.ASMEB16_5.Description();

        [Display(Name = "Body flange type", Description = "The kind of body flange.")]
        public string BodyFlangeType
        {
            get => _bodyFlangeType;
            set
            {
                if (value == _bodyFlangeType)
                {
                    return;
                }

                _bodyFlangeType = value;
                OnInputPropertyChanged();
            }
        }

        private string _bodyFlangeCode = FlangeCode.Ansi.Description();

        [Display(Name = "Body flange design", Description = "Specifies if the flange is custom or standard design")]
        public string BodyFlangeCode
        {
            get => _bodyFlangeCode;
            set
            {
                if (value == _bodyFlangeCode)
                {
                    return;
                }

                _bodyFlangeCode = value;
                OnInputPropertyChanged();
            }
        }

        private string _frontChannelType = ChannelType.Full.Description();

        [Display(Name = "Front head type", Description = "The type of front head.")]
        public string FrontChannelType
        {
            get => _frontChannelType;
            set
            {
                if (value == _frontChannelType)
                {
                    return;
                }

                _frontChannelType = value;
                OnInputPropertyChanged();
            }
        }

        /// <summary>
        /// True only for U, P and W rears. The TemaRear setter raises this name, so the rear
        /// channel editor follows the letter.
        /// </summary>
        [JsonIgnore] public bool IsRearChannelTypeEnabled => TemaRear == TemaRearType.U.ToString() || TemaRear == TemaRearType.P.ToString() || TemaRear == TemaRearType.W.ToString();

        private string _rearChannelType = ChannelType.Full.Description();

        [Display(Name = "Rear head type", Description = "The type of rear head.")]
        public string RearChannelType
        {
            get => _rearChannelType;
            set
            {
                if (value == _rearChannelType)
                {
                    return;
                }

                _rearChannelType = value;
                // Unlike FrontChannelType, this notifies through OnPropertyChanged(true) rather
                // than OnInputPropertyChanged.
                OnPropertyChanged(true);
            }
        }

        private string _kettleTypeInput = KettleType.Single.Description();

        [Display(Name = "Kettle type", Description = "Specifies the types of components used to construct the kettle")]
        public string KettleTypeInput
        {
            get => _kettleTypeInput;
            set => SetInput(ref _kettleTypeInput, value);
        }

        /// <summary>
        /// Starts at the Standard description and is set through SetInput.
        /// </summary>
        private string _boltedJointAnalysisInput = BoltedJointAnalysis.Standard.Description();

        [Display(Name = "Bolted joint analysis",
            Description =
                "Determines how assembly bolt preload is selected. Program uses the program default method " +
                "(PCC-1 is automatically applied when API 660 rules are enabled). PCC-1 performs the Appendix O " +
                  "joint component analysis. None uses the specified bolt stress")]
        public string BoltedJointAnalysisInput
        {
            get => _boltedJointAnalysisInput;
            set => SetInput(ref _boltedJointAnalysisInput, value);
        }

        /// <summary>
        /// The field name drops the "Input" suffix, but JSON uses the property name
        /// FlangeSizingMethodInput. The default is the AppendixVIII description.
        /// </summary>
        private string _flangeSizingMethod = FlangeSizingMethod.AppendixVIII.Description();

        [Display(Name = "Flange sizing method", 
            Description =
                "Specifies if flanged assembly is sized using Appendix 2 or also adjusted to satisfy PCC-1 Appendix O gasket " +
                "stress and bolting requirements.")]
        public string FlangeSizingMethodInput
        {
            get => _flangeSizingMethod;
            set => SetInput(ref _flangeSizingMethod, value);
        }

        /// <summary>
        /// Overrides the base tube-pass count with a local field declared just below.
        /// </summary>
        public override int? Tubepasses
        {
            get => _tubepasses;
            set
            {
                if (value == _tubepasses)
                {
                    return;
                }

                _tubepasses = value;
                OnInputPropertyChanged();
                // The inlet position option depends on whether the pass count is odd.
                RaisePropertyChanged(nameof(IsTubesideInletPositionEnabled));
            }
        }

        private int? _tubepasses = null;

        public int? TubepassesOutput { get; set; }

        public string ShellpassesOutput { get; set; }

        /// <summary>
        /// Uses lifted nullable arithmetic. Tubepasses 2 gives false, 1 or 3 gives true, and null
        /// gives null % 2 = null, which compares as not equal to 0, so the result is true.
        /// </summary>
        [JsonIgnore]
        public bool IsTubesideInletPositionEnabled => Tubepasses % 2 != 0;

        private string _tubesideInletPosition = NozzleAxialLocation.Front.Description();

        [Display(Name = "Tubeside inlet position", Description = "The location of the tubeside inlet nozzle.")]
        public string TubesideInletPosition
        {
            get => _tubesideInletPosition;
            set
            {
                if (value == _tubesideInletPosition)
                    return;

                _tubesideInletPosition = value;
                OnPropertyChanged(true);
            }
        }
        
        /// <summary>
        /// Three states: true horizontal, false vertical, null unset. Only true and false trigger
        /// the front head adjustments below.
        /// </summary>
        private bool? _isOrientationHorizontal = true;
                
        public bool? IsOrientationHorizontal
        {
            get => _isOrientationHorizontal;
            set
            {
                if (value == _isOrientationHorizontal)
                {
                    return;
                }

                _isOrientationHorizontal = value;
                OnPropertyChanged(true);
                // Horizontal always resets the front head to "Left", dropping any earlier side
                // choice.
                if (_isOrientationHorizontal == true)
                {
                    FrontHeadLocationInput = "Left";
                }

                if (_isOrientationHorizontal == false)
                {
                    // Vertical keeps an existing "Top" or "Bottom" and replaces anything else with
                    // "Bottom". For example, a switch from horizontal with "Left" ends at
                    // "Bottom".
                    if (FrontHeadLocationInput != "Top" && FrontHeadLocationInput != "Bottom")
                    {
                        FrontHeadLocationInput = "Bottom";
                    }
                }
            }
        }
        
        /// <summary>
        /// Defaults to "Left", which matches the horizontal default above.
        /// </summary>
        private string _frontHeadLocation = "Left";

        public string FrontHeadLocationInput
        {
            get => _frontHeadLocation;
            set => SetInput(ref _frontHeadLocation, value);
        }

        private double? _bundleToShellClearance;

        public double? BundleToShellClearance
        {
            get => _bundleToShellClearance;
            set
            {
                if (value.Equals(_bundleToShellClearance))
                {
                    return;
                }

                _bundleToShellClearance = value;
                OnPropertyChanged(true);
            }
        }

        /// <summary>
        /// Single-name controller for BundleToShellClearance. Its first name decides the
        /// XsProperties link in the constructor.
        /// </summary>
        [JsonIgnore]
        public UomController BundleCleranceUom { get; } = new UomController(UomGroup.Length, nameof(BundleToShellClearance));

        /// <summary>
        /// Multiplies parallel by series counts for the quantity word. For example, CompleteUnit
        /// scope with 2 in parallel and 3 in series gives "Description for One Heat Exchanger; " +
        /// QuantityWord(6) + " Required".
        /// </summary>
        public override string BillOfMaterialsDescription => "Description for One " + GetScopeString() + "; " + QuantityWord(InParallelCount * InSeriesCount) + " Required";

        /// <summary>
        /// The word "Unit" in the scope text becomes "Shell and Tube". The plural "s" follows
        /// Quantity &gt; 1, not the parallel-times-series product used for the quantity word. A
        /// null scope adds nothing, since string concatenation treats null as empty.
        /// </summary>
        public override string FabricationScopeDescription => QuantityWord(InParallelCount * InSeriesCount) + " " + FabricationScope?.Replace("Unit", "Shell and Tube") + (Quantity > 1 ? "s" : string.Empty);

        /// <summary>
        /// The complete-unit scope reads as "Heat Exchanger"; other scopes lose their "New "
        /// prefix. The result is null when the scope is null.
        /// </summary>
        private string GetScopeString()
        {
            if (FabricationScope == ShellTubeFabricationScope.CompleteUnit.Description())
            {
                return "Heat Exchanger";
            }

            return FabricationScope?.Replace("New ", string.Empty);
        }

        /// <summary>
        /// Channel corrosion allowance, backed by a field declared after the property that starts
        /// at 0.125.
        /// </summary>
        public double? ChanCorAllowInput
        {
            get => _chanCorAllowInput;
            set
            {
                if (value.Equals(_chanCorAllowInput))
                {
                    return;
                }

                _chanCorAllowInput = value;
                OnInputPropertyChanged();
            }
        }

        private double? _chanCorAllowInput = 0.125;

        public double? ChanCorAllowOutput { get; set; }

        /// <summary>
        /// Shell counterpart, also starting at 0.125. Both inputs and both outputs share
        /// CorrosionAllowanceUom.
        /// </summary>
        public double? ShellCorAllowInput
        {
            get => _shellCorAllowInput;
            set
            {
                if (value.Equals(_shellCorAllowInput))
                {
                    return;
                }

                _shellCorAllowInput = value;
                OnInputPropertyChanged();
            }
        }

        private double? _shellCorAllowInput = 0.125;

        public double? ShellCorAllowOutput { get; set; }

        [JsonIgnore]
        public UomController CorrosionAllowanceUom { get; } = new UomController(UomGroup.Length, nameof(ChanCorAllowInput), nameof(ShellCorAllowInput), nameof(ChanCorAllowOutput), nameof(ShellCorAllowOutput));

        /// <summary>
        /// Default is the literal "No". The property name keeps the spelling "Wier", which is its
        /// JSON key.
        /// </summary>
        private string _includeKettleWier = "No";

        public string IncludeKettleWier
        {
            get => _includeKettleWier;
            set
            {
                if (value == _includeKettleWier)
                {
                    return;
                }

                _includeKettleWier = value;
                OnInputPropertyChanged();
            }
        }

        private double? _kettleDistanceAfterWeir;

        /// <summary>
        /// The JSON key is "KettleDistanceAfterWeir", so the longer property name does not affect
        /// saved data.
        /// </summary>
        [JsonProperty("KettleDistanceAfterWeir")]
        public double? KettleDistanceAfterWeirOrBundle
        {
            get => _kettleDistanceAfterWeir;
            set
            {
                if (value.Equals(_kettleDistanceAfterWeir))
                {
                    return;
                }

                _kettleDistanceAfterWeir = value;
                OnInputPropertyChanged();
            }
        }
        
        [JsonIgnore]
        public UomController KettleDistanceAfterWeirUom { get; } = new UomController(nameof(KettleDistanceAfterWeirOrBundle), UomGroup.Length);

        /// <summary>
        /// Non-nullable with a default of 4.0. Its controller uses the Elevation group rather than
        /// Length.
        /// </summary>
        private double _pierHeightAboveGrade = 4.0;

        public double PierHeightAboveGrade
        {
            get => _pierHeightAboveGrade;
            set
            {
                if (value.Equals(_pierHeightAboveGrade))
                {
                    return;
                }

                _pierHeightAboveGrade = value;
                OnInputPropertyChanged();
            }
        }

        [JsonIgnore] public UomController PierHeightAboveGradeUom { get; } = new UomController(nameof(PierHeightAboveGrade), UomGroup.Elevation);

        /// <summary>
        /// Stored as free text, starting at "Two shells".
        /// </summary>
        private string _stackingHeightMaximum = "Two shells";

        public string StackingHeightMaximum
        {
            get => _stackingHeightMaximum;
            set
            {
                if (value == _stackingHeightMaximum)
                {
                    return;
                }

                _stackingHeightMaximum = value;
                OnInputPropertyChanged();
            }
        }

        /// <summary>
        /// A plain int, starting at 0, that notifies through the input helper like the other
        /// inputs.
        /// </summary>
        private int _stackingHeightActual;

        public int StackingHeightActual
        {
            get => _stackingHeightActual;
            set
            {
                if (value == _stackingHeightActual)
                {
                    return;
                }

                _stackingHeightActual = value;
                OnInputPropertyChanged();
            }
        }

        /// <summary>
        /// Starts at the Parallelflow description of the enum with the same name as this property.
        /// </summary>
        private string _unitFlowConfiguration = ValmeDor.Calc.Enums.UnitFlowConfiguration.Parallelflow.Description();

        public string UnitFlowConfiguration
        {
            get => _unitFlowConfiguration;
            set
            {
                if (value == _unitFlowConfiguration)
                {
                    return;
                }

                _unitFlowConfiguration = value;
                OnInputPropertyChanged();
            }
        }

        /// <summary>
        /// Eleven price properties share one Currency controller, so all prices convert together
        /// when the currency changes.
        /// </summary>
        [JsonIgnore]
        public UomController ShellTubeCurrencyUom { get; } = new UomController
            (UomGroup.Currency, 
             nameof(ChannelLaborPrice), 
             nameof(ShellLaborPrice), 
             nameof(BundleLaborPrice), 
             nameof(ChannelMaterialPrice), 
             nameof(ShellMaterialPrice), 
             nameof(BundleMaterialPrice), 
             nameof(ShellWrapupPrice), 
             nameof(UnitWrapupPrice),
             nameof(MiscPrice),
             nameof(MiscLaborPrice),
             nameof(MiscMaterialPrice));

        /// <summary>
        /// Json.NET calls methods marked [OnDeserialized] after it fills the object. Event
        /// subscriptions are not part of the JSON, so the tubesheet and nozzle code-calc view
        /// models read in are re-attached to this instance here.
        /// </summary>
        [OnDeserialized]
        internal void OnDeserialized(StreamingContext context)
        {
            TubesheetCodeCalcViewModel?.SetupInputRevisedEvents(this);
            foreach (var n in Nozzles)
            {
                // The null-conditional skips nozzles loaded without a code-calc view model.
                n.CodeCalcViewModel?.SetupInputRevisedEvents(this);
            }
        }

        private double? _channelLaborPrice;
        /// <summary>
        /// The price properties notify through OnPropertyChanged only, and each appears in
        /// ShellTubeCurrencyUom.
        /// </summary>
        public double? ChannelLaborPrice
        {
            get => _channelLaborPrice;
            set
            {
                if (value.Equals(_channelLaborPrice))
                {
                    return;
                }

                _channelLaborPrice = value;
                OnPropertyChanged();
            }
        }

        private double? _channelMaterialPrice;
        public double? ChannelMaterialPrice
        {
            get => _channelMaterialPrice;
            set
            {
                if (value.Equals(_channelMaterialPrice))
                {
                    return;
                }

                _channelMaterialPrice = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Enum input that starts at its default value and is set through SetInput.
        /// </summary>
        private ParallelTrainPipingType _parallelTrainPipingTypeInput;

        [Display(Name = "Parallel train piping", Description = "Specifies if parallel heat exchanger trains share a common manifold.")]
        public ParallelTrainPipingType ParallelTrainPipingTypeInput
        {
            get => _parallelTrainPipingTypeInput;
            set => SetInput(ref _parallelTrainPipingTypeInput, value);
        }
        
        /// <summary>
        /// Nullable, starting at GenericShellAndTube. The property shares its name with its enum
        /// type, which is why the full namespace appears in the initializer.
        /// </summary>
        private ShellTubeServiceType? _shellTubeServiceType = ValmeDor.Calc.Enums.ShellTubeServiceType.GenericShellAndTube;

        [Display(Name = "Exchanger service", Description = "Specifies the service for which the exchanger is being designed.")]
        public ShellTubeServiceType? ShellTubeServiceType
        {
            get => _shellTubeServiceType;
            set => SetInput(ref _shellTubeServiceType, value);
        }
        
        private double? _shellLaborPrice;
        public double? ShellLaborPrice
        {
            get => _shellLaborPrice;
            set
            {
                if (value.Equals(_shellLaborPrice))
                {
                    return;
                }

                _shellLaborPrice = value;
                OnPropertyChanged();
            }
        }

        private double?_bundleLaborPrice;
        public double? BundleLaborPrice
        {
            get => _bundleLaborPrice;
            set
            {
                if (value.Equals(_bundleLaborPrice))
                {
                    return;
                }

                _bundleLaborPrice = value;
                OnPropertyChanged();
            }
        }

        private double? _bundleMaterialPrice;
        public double? BundleMaterialPrice
        {
            get => _bundleMaterialPrice;
            set
            {
                if (value.Equals(_bundleMaterialPrice))
                {
                    return;
                }

                _bundleMaterialPrice = value;
                OnPropertyChanged();
            }
        }

        private double? _shellMaterialPrice;
        public double? ShellMaterialPrice
        {
            get => _shellMaterialPrice;
            set
            {
                if (value.Equals(_shellMaterialPrice))
                {
                    return;
                }

                _shellMaterialPrice = value;
                OnPropertyChanged();
            }
        }
                
        private double? _miscPrice;
        public double? MiscPrice
        {
            get => _miscPrice;
            set
            {
                if (value.Equals(_miscPrice))
                {
                    return;
                }

                _miscPrice = value;
                OnPropertyChanged();
            }
        }

        private double? _miscLaborPrice;
        public double? MiscLaborPrice
        {
            get => _miscLaborPrice;
            set
            {
                if (value.Equals(_miscLaborPrice))
                {
                    return;
                }

                _miscLaborPrice = value;
                OnPropertyChanged();
            }
        }

        private double? _miscMaterialPrice;
        public double? MiscMaterialPrice
        {
            get => _miscMaterialPrice;
            set
            {
                if (value.Equals(_miscMaterialPrice))
                {
                    return;
                }

                _miscMaterialPrice = value;
                OnPropertyChanged();
            }
        }

        private double? _shellWrapupPrice;
        public double? ShellWrapupPrice
        {
            get => _shellWrapupPrice;
            set
            {
                if (value.Equals(_shellWrapupPrice))
                {
                    return;
                }

                _shellWrapupPrice = value;
                OnPropertyChanged();
            }
        }

        private double? _unitWrapupPrice;
        public double? UnitWrapupPrice
        {
            get => _unitWrapupPrice;
            set
            {
                if (value.Equals(_unitWrapupPrice))
                {
                    return;
                }

                _unitWrapupPrice = value;
                OnPropertyChanged();
            }
        }

        private double? _duty;
        /// <summary>
        /// Overrides the base Duty with a local field and notifies through OnPropertyChanged.
        /// </summary>
        public override double? Duty
        {
            get => _duty;
            set
            {
                if (value.Equals(_duty))
                {
                    return;
                }

                _duty = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Starts at 1.0 and uses the same Equals early return as Duty.
        /// </summary>
        private double? _dutyMultiplier = 1.0;
        public override double? DutyMultiplier
        {
            get => _dutyMultiplier;
            set
            {
                if (value.Equals(_dutyMultiplier))
                {
                    return;
                }

                _dutyMultiplier = value;
                OnPropertyChanged();
            }
        }



        /// <summary>
        /// The Id strings set on the rod, tubesheet and flexible element view models are fixed
        /// identifiers assigned at construction.
        /// </summary>
        public ImpingementRodViewModel ImpingementRodViewModel { get; set; } = new ImpingementRodViewModel
                                                                                { Id = "impingement_rods" };
        public TubesheetViewModel FrontTubesheetViewModel { get; set; } = new TubesheetViewModel { Id = "front_tubesheet" };
        public FlexibleShellElementViewModel FlexibleShellElements { get; set; } = new FlexibleShellElementViewModel { Id = "flexible_shell_elements" };
        public SettingPlanDesignDataViewModel SettingPlanDesignDataViewModel { get; set; } = new SettingPlanDesignDataViewModel();
        public LiningViewModel ShellLiningViewModel { get; set; } = new LiningViewModel();
        public LiningViewModel ChannelLiningViewModel { get; set; } = new LiningViewModel();
        public LiningViewModel FloatingHeadLiningViewModel { get; set; } = new LiningViewModel();
        public LiningViewModel TubesheetTubesideLiningViewModel { get; set; } = new LiningViewModel();
        public LiningViewModel TubesheetShellsideLiningViewModel { get; set; } = new LiningViewModel();
        public TubeLayoutViewModel TubeLayoutViewModel { get; set; } = new TubeLayoutViewModel();
        /// <summary>
        /// Gets two ListChanged handlers in the constructor: the base ListChanged and then
        /// SetupValidationEvents.
        /// </summary>
        public BindingList<DistributionBeltViewModel> DistributionBelts { get; set; } = new BindingList<DistributionBeltViewModel>();
        public SealStripViewModel SealStripViewModel { get; set; } = new SealStripViewModel();
        public SealRodViewModel SealRodViewModel { get; set; } = new SealRodViewModel();
        public LongBaffleViewModel LongBaffleViewModel { get; set; } = new LongBaffleViewModel();
        /// <summary>
        /// Same type as LongBaffleViewModel, but it starts with QuantityPerExch 0.
        /// </summary>
        public LongBaffleViewModel DeresonatingBaffleViewModel { get; set; } = new LongBaffleViewModel { QuantityPerExch = 0 };
        /// <summary>
        /// The constructor subscribes InputRevised on the instance created here. Initialize and
        /// OnDeserialized also call its SetupInputRevisedEvents with this object.
        /// </summary>
        public TubesheetCodeCalcViewModel TubesheetCodeCalcViewModel { get; set; } = new TubesheetCodeCalcViewModel();
        public TubesheetCodeCalcReportViewModel FrontTubesheetCodeCalcReportViewModel { get; set; } = new TubesheetCodeCalcReportViewModel();
        public TubesheetCodeCalcReportViewModel RearTubesheetCodeCalcReportViewModel { get; set; } = new TubesheetCodeCalcReportViewModel();

        [JsonIgnore]
        public string TemaType => " " + TemaFront + TemaShell + TemaRear;
        public string TemaTypeOutput { get; set; }

        /// <summary>
        /// Shell and kettle diameters are converted into OverallSizeUom's unit. The tube length is
        /// converted into ShellDiamUom's unit. A null value becomes 0 through GetValueOrDefault.
        /// The kettle part is added only for a K shell. For example, with values already in
        /// matching units, ShellDiam 24, KettleDiam 40 and tube length 192 give text shaped like
        /// "24 / 40 x 192".
        /// </summary>
        [JsonIgnore]
        public string TemaSize => $"{ValmeDor.Calc.OptimizerMath.Rnd(ShellDiamUom.ConvertValue(ShellDiam.GetValueOrDefault(), OverallSizeUom.UnitOfMeasure), 0)}"
                                  + (TemaShell == TemaShellType.K.ToString()
                                      ? $" / {ValmeDor.Calc.OptimizerMath.Rnd(KettleDiamUom.ConvertValue(KettleDiam.GetValueOrDefault(), OverallSizeUom.UnitOfMeasure), 0)}"
                                      : null)
                                  + @" x " + $"{ValmeDor.Calc.OptimizerMath.Rnd(Tubes.LengthUom.ConvertValue(Tubes.Length.GetValueOrDefault(), ShellDiamUom.UnitOfMeasure), 0)}";

        [JsonIgnore]
        public string TemaSizeAndType => TemaSize + " " + TemaType;
        /// <summary>
        /// A new nozzle defaults to the ShellVent service.
        /// </summary>
        public override void AddNewNozzle()
        {
            NozzleViewModel nozzle = new NozzleViewModel() { Service = ShellTubeNozzleService.ShellVent.Description() };
            // Units and currency come from ProjectViewModel.
            nozzle.SetUomSystem(new UnitConversionArgs(ProjectViewModel.UomSystem, ProjectViewModel.Currency, true));
            // Load cases and event wiring are set up before the nozzle joins the list.
            nozzle.CodeCalcViewModel.InitializeWRCLoadCases(true);
            nozzle.CodeCalcViewModel.SetupInputRevisedEvents(this);
            // Added last, so SetupValidationEvents sees a fully prepared nozzle, marks input
            // revised and subscribes to its NominalSize changes.
            Nozzles.Add(nozzle);
        }

        /// <summary>
        /// Returns the belt so the caller can fill it in. Adding it fires both DistributionBelts
        /// handlers, and the validation handler starts watching RadialClearance, Length and
        /// Function.
        /// </summary>
        public DistributionBeltViewModel AddNewDistributionBelt()
        {
            DistributionBeltViewModel db = new DistributionBeltViewModel();
            db.SetUomSystem(new UnitConversionArgs(ProjectViewModel.UomSystem, ProjectViewModel.Currency, true));
            
            DistributionBelts.Add(db);
            return db;
        }

        /// <summary>
        /// All three helpers pass a fresh event view model to the base AddOperatingEvent.
        /// </summary>
        public void AddNewHeatRecoveryEvent() => AddOperatingEvent(new HeatRecoveryEventViewModel());
        public void AddNewReplaceShellTubePartEvent() => AddOperatingEvent(new ReplaceShellTubePartEventViewModel());
        public void AddNewUtilityStreamEvent() => AddOperatingEvent(new UtilityStreamEventViewModel());

        /// <summary>
        /// The base step runs first. Then every writable XsShellTube property is set to null
        /// through reflection, and the nested belts, seal, impingement, layout and baffle view
        /// models drop their own links.
        /// </summary>
        public override void RemoveXsLink()
        {
            base.RemoveXsLink();
            foreach (var property in XsProperties.GetType().GetProperties())
            {
                if (property.CanWrite)
                {
                    // Reflection turns null into the default value for value-type properties, so a
                    // bool becomes false and an int becomes 0, while nullable and reference
                    // properties become null.
                    property.SetValue(XsProperties, null);
                }
            }

            foreach (var belt in DistributionBelts)
            {
                belt.RemoveXsLink();
            }

            SealStripViewModel.RemoveXsLink();
            SealRodViewModel.RemoveXsLink();
            ImpingementRodViewModel.RemoveXsLink();
            TubeLayoutViewModel.RemoveXsLink();
            LongBaffleViewModel.RemoveXsLink();
            DeresonatingBaffleViewModel.RemoveXsLink();
        }

        public ShellTubeViewModel()
        {
            // Writes the base backing field directly, so no setter logic or change notification
            // runs during construction.
            _fabricationScope = ShellTubeFabricationScope.CompleteUnit.Description();
            // For each controller, only the first linked property name is checked against
            // XsShellTube. For example, CorrosionAllowanceUom checks ChanCorAllowInput: if
            // XsShellTube has that property, both this and XsProperties are converted; otherwise
            // only this object is.
            foreach (var uom in UnitOfMeasureConverterArray)
            {
                var linkedName = uom.LinkedPropertyNames.FirstOrDefault();
                var xsProperty = linkedName != null ? XsProperties.GetType().GetProperty(linkedName) : null;
                uom.LinkedObjects = xsProperty != null ? new object[] { this, XsProperties } : new object[] { this };
            }

            DistributionBelts.ListChanged += ListChanged;
            // Revisions inside these child view models are forwarded through InputRevisedDelegate.
            TubesheetCodeCalcViewModel.InputRevised += InputRevisedDelegate;
            SealStripViewModel.InputRevised += InputRevisedDelegate;
            SealRodViewModel.InputRevised += InputRevisedDelegate;
            SettingPlanDesignDataViewModel.InputRevised += InputRevisedDelegate;
            LongBaffleViewModel.InputRevised += InputRevisedDelegate;
            DeresonatingBaffleViewModel.InputRevised += InputRevisedDelegate;
            // Tube changes reach the exchanger flags only through this handler, because the flags
            // are computed from Tubes on read.
            Tubes.PropertyChanged += (sender, args) =>
            {
                // The tube count and tube validity feed IsTubeModelValid and the U-tube hint.
                if (args.PropertyName == nameof(Tubes.CountPerBundle) || args.PropertyName == nameof(Tubes.IsModelValid))
                {
                    RaisePropertyChanged(nameof(IsTubeModelValid));
                    RaisePropertyChanged(nameof(TubeCountHint));
                }

                // The tube material is the last term of IsMaterialsValid, so a change there also
                // ripples up to IsExchInputValid.
                if (args.PropertyName == nameof(Tubes.MaterialName))
                {
                    RaisePropertyChanged(nameof(IsMaterialsValid));
                    RaisePropertyChanged(nameof(IsExchInputValid));
                }
            };
            // Subscribed after the child events, while both lists are still empty, so items added
            // later go through SetupValidationEvents.
            Nozzles.ListChanged += SetupValidationEvents;
            DistributionBelts.ListChanged += SetupValidationEvents;
        }

        /// <summary>
        /// Handles both Nozzles and DistributionBelts. It reacts only to ItemAdded and ItemDeleted;
        /// other change kinds are ignored.
        /// </summary>
        private void SetupValidationEvents(object sender, ListChangedEventArgs e)
        {
            var list = sender as IBindingList;
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                // If the sender is not an IBindingList, newItem is null, and both type tests below
                // fail after the flag is raised.
                var newItem = list?[e.NewIndex];
                // Any addition counts as an input revision, whatever its type.
                IsInputRevised = true;
                RaisePropertyChanged(nameof(IsNozzleInputValid));

                if (newItem is NozzleViewModel nozzle)
                {
                    nozzle.PropertyChanged += (o, args2) =>
                    {
                        // Only NominalSize is watched for nozzles, matching the nozzle term of
                        // IsNozzleInputValid.
                        if (args2.PropertyName == nameof(NozzleViewModel.NominalSize))
                        {
                            RaisePropertyChanged(nameof(IsNozzleInputValid));
                        }
                    };
                }

                if (newItem is DistributionBeltViewModel distBelt)
                {
                    distBelt.PropertyChanged += (o, args2) =>
                    {
                        // For belts, these three properties are the ones watched for changes that
                        // can alter IsModelValid.
                        if (args2.PropertyName == nameof(DistributionBeltViewModel.RadialClearance) || 
                            args2.PropertyName == nameof(DistributionBeltViewModel.Length) ||
                            args2.PropertyName == nameof(DistributionBeltViewModel.Function))
                        {
                            RaisePropertyChanged(nameof(IsNozzleInputValid));
                        }
                    };
                }
            }

            // A removal can make the list valid again, for example by deleting the only nozzle
            // without a size.
            if (e.ListChangedType == ListChangedType.ItemDeleted)
            {
                RaisePropertyChanged(nameof(IsNozzleInputValid));
            }
        }
                
        /// <summary>
        /// Seeds a new exchanger: item name, six nozzles, eight pipelines, tubesheet operating
        /// cases, then nozzle load cases.
        /// </summary>
        public override void Initialize()
        {
            ItemNo = "New Shell and Tube";
            // The two auxiliary nozzles start with quantity 2 and nominal size 1. The four main
            // nozzles have no size set here, so IsNozzleInputValid stays false until they are
            // sized.
            var nozzles = new List<NozzleViewModel>()
            {
                new NozzleViewModel() { Service = "Shell Inlet", Mark = "S1"},
                new NozzleViewModel() { Service = "Shell Outlet", Mark = "S2" },
                new NozzleViewModel() { Service = "Channel Inlet", Mark = "T1" },
                new NozzleViewModel() { Service = "Channel Outlet", Mark = "T2"  },
                new NozzleViewModel() { QuantityPerExch = 2, NominalSize = 1, Service = "Channel Auxiliary", Mark = "CA1"  },
                new NozzleViewModel() { QuantityPerExch = 2, NominalSize = 1, Service = "Shell Auxiliary", Mark = "SA1"  },
            };
            Nozzles.AddRange(nozzles);
            // The pipelines use enum Description texts for Service, while the nozzles above use
            // literal strings. UpdatePipelineVisibility matches the two sets by exact text.
            var connectionArray = new List<PipeLineViewModel>()
            {
                new PipeLineViewModel() { Service = ShellTubeNozzleService.ChannelInlet.Description() },
                new PipeLineViewModel() { Service = ShellTubeNozzleService.ChannelOutlet.Description() },
                new PipeLineViewModel() { Service = ShellTubeNozzleService.ChannelLiquidOutlet.Description() },
                new PipeLineViewModel() { Service = ShellTubeNozzleService.ChannelInterconnecting.Description() },
                new PipeLineViewModel() { Service = ShellTubeNozzleService.ShellInlet.Description() },
                new PipeLineViewModel() { Service = ShellTubeNozzleService.ShellOutlet.Description() },
                new PipeLineViewModel() { Service = ShellTubeNozzleService.ShellLiquidOutlet.Description() },
                new PipeLineViewModel() { Service = ShellTubeNozzleService.ShellInterconnecting.Description() },
            };

            Pipelines.AddRange(connectionArray);
            // The null-conditionals leave a null tubesheet code-calc view model untouched.
            TubesheetCodeCalcViewModel?.InitializeOperatingCases();
            TubesheetCodeCalcViewModel?.SetupInputRevisedEvents(this);

            // Must come after the nozzles are added, because it walks the current Nozzles list.
            InitilizeNozzleLoadingCases();
        }

        /// <summary>
        /// Gives each nozzle in the list WRC load cases and wires its code-calc events to this
        /// exchanger. Nozzles added later get the same setup in AddNewNozzle.
        /// </summary>
        public void InitilizeNozzleLoadingCases()
        {
            foreach (var Nozzle in Nozzles)
            {
                Nozzle.CodeCalcViewModel.InitializeWRCLoadCases(true);
                Nozzle.CodeCalcViewModel.SetupInputRevisedEvents(this);
            }
        }


        /// <summary>
        /// The base step runs first, then the same conversion arguments go to XsProperties and to
        /// each nested view model.
        /// </summary>
        public override void SetUomSystem(UnitConversionArgs args)
        {
            base.SetUomSystem(args);
            XsProperties.SetUomSystem(args);
            SealStripViewModel.SetUomSystem(args);
            LongBaffleViewModel.SetUomSystem(args);
            DeresonatingBaffleViewModel.SetUomSystem(args);
            SealRodViewModel.SetUomSystem(args);
            ImpingementRodViewModel.SetUomSystem(args);
            ChannelLiningViewModel.SetUomSystem(args);
            ShellLiningViewModel.SetUomSystem(args);
            FloatingHeadLiningViewModel.SetUomSystem(args);
            TubesheetShellsideLiningViewModel.SetUomSystem(args);
            TubesheetTubesideLiningViewModel.SetUomSystem(args);
            FrontTubesheetViewModel.SetUomSystem(args);
            FlexibleShellElements.SetUomSystem(args);
            // Converts the whole belt list in one call.
            DistributionBelts.SetUomSystem(args);
            // The last five calls use null-conditionals, so a nested view model set to null is
            // skipped instead of throwing.
            TubesheetCodeCalcViewModel?.SetUomSystem(args);
            FrontTubesheetCodeCalcReportViewModel?.SetUomSystem(args);
            RearTubesheetCodeCalcReportViewModel?.SetUomSystem(args);
            TubeLayoutViewModel?.SetUomSystem(args);
            SettingPlanDesignDataViewModel?.SetUomSystem(args);
        }
    }
}
