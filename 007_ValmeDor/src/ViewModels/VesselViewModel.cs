/*
 * Holds the editable inputs and calculated outputs for one pressure vessel, either a drum or a
 * column, as a bindable view model derived from ExchViewModel. Input properties are written
 * through SetInput. The derived validity flags have no backing field, so the setters they read
 * raise them by hand. Column geometry lives in VesselSectionViewModels, which is rebuilt from the
 * diameter count. Trays and packing go into ColumnInternalViewModels and point at a section ID.
 * List handlers wired in the constructor mark the vessel revised, forward child InputRevised
 * events and refresh the nozzle and vessel validity flags. SetUomSystem runs the base class first
 * and then passes the unit settings to the lining, section, internal and plan data children.
 */
namespace ValmeDor.ViewModels
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel;
    using System.Linq;
    using Calc.Enums;
    using ValmeDor.Units;
    using global::AutoMapper;
    using Newtonsoft.Json;
    using ShortGuid = ValmeDor.ShortGuid;
    #pragma warning disable 1591
    /// <summary>
    /// The public members fall into user Input values, calculated Output values (often converted by
    /// the same unit controller as their input), and derived flags marked JsonIgnore. The derived
    /// flags are recomputed on read rather than saved.
    /// </summary>
    public sealed class VesselViewModel : ExchViewModel
    {
        /// <summary>
        /// The literal "None" means no cladding. AddTraySection tests for exactly this string to
        /// fall back to the base material.
        /// </summary>
        private string shellCladMaterial = "None";
        /// <summary>
        /// Used as the tray material whenever the clad material is "None".
        /// </summary>
        private string shellBaseMaterial = "Carbon Steel";
        /// <summary>
        /// Starts at 0.125. DesignCondLengthUom converts it together with the insulation thickness
        /// values, so the number is in that controller's length unit.
        /// </summary>
        private double? corAllowInput = 0.125;
        private double? designPressureInput;
        private double? designTempInput;
        /// <summary>
        /// Backs HeightAboveGrade, starting at 4, and is converted by PierHeightAboveGradeUom.
        /// </summary>
        private double concreteHeightAboveGrade = 4;
        /// <summary>
        /// Enum choices such as this one are stored as their Description() text, so any comparison
        /// must use the same Description() string rather than the enum value.
        /// </summary>
        private string heatTreatmentInput = HeatTreatmentRequirement.Yes.Description();
        private string _heatTreatmentOutput;
        private string radiographyInput = RadiographyRequirement.Spot.Description();
        private string _radiographyOutput;
        private HeatTreatmentMethod heatTreatmentMethod;
        private double? _InsulationThicknessInput;
        private ParallelTrainPipingType _parallelTrainPipingTypeInput;
        private double? _inletOperatingTemp;
        private string bodyFlangeType = FlangeType.Ring.Description();
        private string bodyFlangeCode = FlangeCode.Ansi.Description();
        private double? _vacuumPressureInput;
        private double? _designPressureOutput;
        private double? _designTempOutput;
        private string nitrogenBlanket = "No";
        private double? corAllowOutput;
        private double? _InsulationThicknessOutput;
        /// <summary>
        /// Starts horizontal, which pairs with the saddle support default below.
        /// </summary>
        private bool isOrientationHorizontal = true;
        /// <summary>
        /// These numbers are matched against FabricationProcessViewModel.Number. Only the painting
        /// number is resolved in this class, through ShellPaintingProcess.
        /// </summary>
        private int seamWeldProcessNumber = 1; // FabricationProcessViewModel we'll access
        private int nozzleWeldProcessNumber = 1; // FabricationProcessViewModel we'll access
        private int paintingProcessNumber = 3; // FabricationProcessViewModel we'll access
        /// <summary>
        /// Starts as saddles, matching the horizontal default orientation.
        /// </summary>
        private string _supportTypeInput = VesselSupportType.Saddles.Description();
        private bool isVesselDiameterInside = true;
        /// <summary>
        /// Both heads default to the same dished integral configuration.
        /// </summary>
        private string nearHeadTypeInput = VesselHeadConfiguration.DishedIntegral.Description();
        private string farHeadTypeInput = VesselHeadConfiguration.DishedIntegral.Description();
        private VesselType _vesselTypeInput;
        private double? _vesselDiameter;
        private double? _vesselTanToTanLengthInput;
        private double? _skirtHeightInput;
        /// <summary>
        /// Starts at 1, the value for which UpdateColumnSectionViewModels builds a single Shell
        /// section.
        /// </summary>
        private int? _columnDiameterCountInput = 1;
        private double? _vacuumTempInput;
        private double? _vacuumTempOutput;
        private double? _vacuumPressureOutput;
        private double? _liquidLevelDistanceInput;
        private double? _liquidLevelDistanceOutput;
        /// <summary>
        /// Defaults to 1, the ratio for water.
        /// </summary>
        private double? _liquidSpecificGravityInput = 1;
        private double? _liquidSpecificGravityOutput;
        private bool _addLiquidStaticHeadToDesignPressureInput;
        private bool _isVesselFullOfLiquidInput;
        private bool _isShellThicknessVariable;
        #pragma warning restore 1591

        /// <summary>
        /// Gets or sets the count of sets with unique column diameters.
        /// </summary>
        /// <value>
        /// The number of columns with different diameters.
        /// </value>
        [Display(Name = "Diameter count", Description = "Specifies the number of column sections with different diameters")]
        public int? ColumnDiameterCountInput
        {
            get => this._columnDiameterCountInput;
            // Setting the count does not rebuild the sections here. UpdateColumnSectionViewModels
            // has to be called for the section list to follow the new count.
            set => this.SetInput(ref this._columnDiameterCountInput, value);
        }

        /// <summary>
        /// Gets the column tan to tan height.
        /// </summary>
        /// <value>
        /// The column height.
        /// </value>
        public double? ColumnTanToTanHeight => this.VesselSectionViewModels.Sum(x => x.LengthInput);

        /// <summary>
        /// Gets the column section view models.
        /// </summary>
        /// <value>
        /// The column section view models.
        /// </value>
        public BindingList<VesselSectionViewModel> VesselSectionViewModels { get; } = new BindingList<VesselSectionViewModel>();

        /// <summary>
        /// Gets the column internal view models.
        /// </summary>
        /// <value>
        /// The column internal view models.
        /// </value>
        [JsonProperty(ItemTypeNameHandling = TypeNameHandling.All)]
        public BindingList<ColumnInternalViewModel> ColumnInternalViewModels { get; } = new BindingList<ColumnInternalViewModel>();

        /// <summary>
        /// Adds the sections based on the diameter count.
        /// </summary>
        public void UpdateColumnSectionViewModels()
        {
            // The list is built with the top section first, while IDs count up from the bottom, so
            // shell_1 is always the bottom shell and transition_1 sits just above it. For n
            // diameters the column has n shells and n-1 transitions, 2n-1 sections in all, which
            // is the count each branch checks. For example, n = 3 gives 5 sections. A branch
            // rebuilds only when the current count differs, so a matching count keeps its entered
            // data. A null count or one outside 1 to 4 changes nothing.
            List<VesselSectionViewModel> sections = new List<VesselSectionViewModel>();
            // Shared by every branch. It sets units on the new sections before they are bound,
            // then replaces the whole bound list, discarding any lengths or diameters entered on
            // the previous sections.
            void UpdateViewModels()
            {
                // Units come from the owning project, so ProjectViewModel must be set before this
                // runs.
                sections.SetUomSystem(new UnitConversionArgs(this.ProjectViewModel.UomSystem, this.ProjectViewModel.Currency));
                this.VesselSectionViewModels.Clear();
                this.VesselSectionViewModels.AddRange(sections);
            }

            // At most one branch runs, since the count can equal only one value. Each check
            // compares the section count alone, not the IDs or names of the existing sections.
            if (this.ColumnDiameterCountInput == 1 && this.VesselSectionViewModels.Count != 1)
            {
                sections.Add(new VesselSectionViewModel { Name = "Shell", ID = "shell_1" });
                UpdateViewModels();
            }

            if (this.ColumnDiameterCountInput == 2 && this.VesselSectionViewModels.Count != 3)
            {
                // The top shell gets the highest number. With two diameters, shell_2 is on top and
                // shell_1 at the bottom, with transition_1 between them.
                sections.Add(new VesselSectionViewModel { Name = "Top Shell", ID = "shell_2" });
                sections.Add(new VesselSectionViewModel { Name = "Transition", ID = "transition_1", IsTransitionSection = true });
                sections.Add(new VesselSectionViewModel { Name = "Bottom Shell", ID = "shell_1" });
                UpdateViewModels();
            }

            if (this.ColumnDiameterCountInput == 3 && this.VesselSectionViewModels.Count != 5)
            {
                sections.Add(new VesselSectionViewModel { Name = "Top Shell", ID = "shell_3" });
                sections.Add(new VesselSectionViewModel { Name = "Top Transition", ID = "transition_2", IsTransitionSection = true });
                sections.Add(new VesselSectionViewModel { Name = "Middle Shell", ID = "shell_2" });
                sections.Add(new VesselSectionViewModel { Name = "Bottom Transition", ID = "transition_1", IsTransitionSection = true });
                sections.Add(new VesselSectionViewModel { Name = "Bottom Shell", ID = "shell_1" });
                UpdateViewModels();
            }

            // Four diameters is the largest layout handled: 4 shells plus 3 transitions give the 7
            // sections checked here.
            if (this.ColumnDiameterCountInput == 4 && this.VesselSectionViewModels.Count != 7)
            {
                sections.Add(new VesselSectionViewModel { Name = "Top Shell", ID = "shell_4" });
                sections.Add(new VesselSectionViewModel { Name = "Top Transition", ID = "transition_3", IsTransitionSection = true });
                sections.Add(new VesselSectionViewModel { Name = "Top Middle Shell", ID = "shell_3" });
                sections.Add(new VesselSectionViewModel { Name = "Middle Transition", ID = "transition_2", IsTransitionSection = true });
                sections.Add(new VesselSectionViewModel { Name = "Bottom Middle Shell", ID = "shell_2" });
                sections.Add(new VesselSectionViewModel { Name = "Bottom Transition", ID = "transition_1", IsTransitionSection = true });
                sections.Add(new VesselSectionViewModel { Name = "Bottom Shell", ID = "shell_1" });
                UpdateViewModels();
            }
        }

        [Display(Name = "Front head", Description = "Specifies the kind of closure for the bottom or left side of the vessel")]
        public string NearHeadConfigInput
        {
            get => this.nearHeadTypeInput;
            set => this.SetInput(ref this.nearHeadTypeInput, value);
        }

        [Display(Name = "Rear head", Description = "Specifies the kind of closure for the top or right side of the vessel")]
        public string FarHeadConfigInput
        {
            get => this.farHeadTypeInput;
            set => this.SetInput(ref this.farHeadTypeInput, value);
        }

        [Display(Name = "Radiography", Description = "Specifies the level of radiographic testing that is used to inspect the integrity of the vessel welds.")]
        public string RadiographyInput
        {
            get => this.radiographyInput;
            set => this.SetInput(ref this.radiographyInput, value);
        }

        public string RadiographyOutput
        {
            get => this._radiographyOutput;
            set => this.SetInput(ref this._radiographyOutput, value, nameof(this.RadiographyOutput));
        }

        [Display(Name = "Orientation", Description = "Specifies if the vessel is installed in the horizontal or vertical position.")]
        public bool IsOrientationHorizontal
        {
            get => this.isOrientationHorizontal;
            set
            {
                // The new orientation is stored first so the check below reads it. A horizontal
                // vessel is then forced to saddle supports through SupportTypeInput, which goes
                // through its own SetInput.
                this.SetInput(ref this.isOrientationHorizontal, value);

                // vertical vessels cannot use the horizontal support type
                if (this.isOrientationHorizontal)
                {
                    this.SupportTypeInput = VesselSupportType.Saddles.Description();
                }
                else
                {
                    if (this.SupportTypeInput == VesselSupportType.Saddles.Description())
                    {
                        this.SupportTypeInput = VesselSupportType.Saddles.Description();
                    }
                }
            }
        }

        [Display(Name = "Vacuum pressure", Description = "Specifies if the vessel is subject to pressures below atmospheric pressure, causing external atmospheric pressure to act inward on the vessel walls.")]
        public double? VacuumPressureInput
        {
            get => this._vacuumPressureInput;
            set => this.SetInput(ref this._vacuumPressureInput, value);
        }

        public double? VacuumPressureOutput
        {
            get => this._vacuumPressureOutput;
            set => this.SetInput(ref this._vacuumPressureOutput, value);
        }

        [Temp]
        [Display(Name = "Vacuum temperature", Description = "The temperature used for the vacuum pressure.")]
        public double? VacuumTempInput
        {
            get => this._vacuumTempInput;
            set
            {
                this.SetInput(ref this._vacuumTempInput, value);
                this.RaisePropertyChanged(nameof(this.IsDesignConditionValid));
            }
        }

        [Temp]
        public double? VacuumTempOutput
        {
            get => this._vacuumTempOutput;
            set => this.SetProp(ref this._vacuumTempOutput, value);
        }

        [Display(Name = "Support type", Description = "Specifies if the vessel is supported by saddles, skirt, lugs, or legs")]
        public string SupportTypeInput
        {
            get => this._supportTypeInput;
            set => this.SetInput(ref this._supportTypeInput, value);
        }

        public VesselType VesselTypeInput
        {
            get => this._vesselTypeInput;
            set => this.SetInput(ref this._vesselTypeInput, value);
        }

        [Length]
        [Display(Name = "Diameter", Description = "The inside or ouside diameter of the pressure vessel shell")]
        public double? VesselDiameterInput
        {
            get => this._vesselDiameter;
            set
            {
                this.SetInput(ref this._vesselDiameter, value);

                // For drums, IsVesselInputValid reads this diameter, so the flag is re-raised
                // after the value is stored.
                this.RaisePropertyChanged(nameof(this.IsVesselInputValid));
            }
        }

        [Display(Name = "Diameter basis", Description = "Specifies if the vessel diameter is based on the inside or outside diameter")]
        public bool IsVesselDiameterInside
        {
            get => this.isVesselDiameterInside;
            // True means VesselDiameterInput is read as an inside diameter; false means outside.
            set => this.SetInput(ref this.isVesselDiameterInside, value);
        }

        [Length]
        [Display(Name = "Length", Description = "The tangent-to-tangent length for the pressure vessel")]
        public double? VesselLengthInput
        {
            get => this._vesselTanToTanLengthInput;
            set
            {
                this.SetInput(ref this._vesselTanToTanLengthInput, value);

                // The drum check in IsVesselInputValid also needs the length, so the flag
                // refreshes here too.
                this.RaisePropertyChanged(nameof(this.IsVesselInputValid));
            }
        }

        [Display(Name = "Insulation thickness", Description = "The thickness of the insulation placed on the outside of the vessel")]
        public double? InsulationThicknessInput
        {
            get => this._InsulationThicknessInput;
            set => this.SetInput(ref this._InsulationThicknessInput, value);
        }

        public double? InsulationThicknessOutput
        {
            get => this._InsulationThicknessOutput;
            set => this.SetProp(ref this._InsulationThicknessOutput, value);
        }

        [Display(Name = "Shell thickness", Description = "Specifies if the shells are constructed from cans with different thickness values.  Uninform shell thickness is common for horizontal vessels.  Variable shell thickness is more commmon for tall vertical vessels.")]
        public bool IsShellThicknessVaribleInput
        {
            get => this._isShellThicknessVariable;
            set => this.SetInput(ref this._isShellThicknessVariable, value);
        }

        [Display(Name = "Liquid level distance", Description = "The distance from the reference line to the liquid level.  For horizontal vessels this is the centerline of " +
            "the vessel.  A value of zero would fill a horizontal vessel half full.  For vertical vessels the reference line is the bottom tangent.  The value can be positive or negative.")]
        public double? OperatingLiquidLevelDistanceInput
        {
            get => this._liquidLevelDistanceInput;
            set
            {
                this.SetInput(ref this._liquidLevelDistanceInput, value);
                // The liquid level distance feeds IsLiquidLevelValid and, through it,
                // IsDesignConditionValid, which is re-raised here.
                this.RaisePropertyChanged(nameof(this.IsDesignConditionValid));
            }
        }

        public double? OperatingLiquidLevelDistanceOutput
        {
            get => this._liquidLevelDistanceOutput;
            set => this.SetProp(ref this._liquidLevelDistanceOutput, value);
        }

        [Display(Name = "Add liquid static head to design pressure", Description = "Specifies if sum of liquid static head and design pressure is used for component design calculations.")]
        public bool IsStaticHeadAddedToDesignPressure
        {
            get => this._addLiquidStaticHeadToDesignPressureInput;
            set
            {
                this.SetInput(ref this._addLiquidStaticHeadToDesignPressureInput, value);
                // Turning this on makes a null liquid level invalid unless the full-vessel
                // estimate is chosen, so the design-condition flag must refresh.
                this.RaisePropertyChanged(nameof(this.IsDesignConditionValid));
            }
        }

        [Display(Name = "Specific gravity", Description = "The ratio of the density of the liquid to the density of water.  The value is used to calculate the liquid static head.")]
        public double? OperatingLiquidSpecificGravityInput
        {
            get => this._liquidSpecificGravityInput;
            set
            {
                this.SetInput(ref this._liquidSpecificGravityInput, value);
                this.RaisePropertyChanged(nameof(this.IsDesignConditionValid));
            }
        }

        public double? OperatingLiquidSpecificGravityOutput
        {
            get => this._liquidSpecificGravityOutput;
            set => this.SetProp(ref this._liquidSpecificGravityOutput, value);
        }

        [Display(Name = "Estimate liquid full", Description = "The liquid level is estimated to be at the top of the vessel plus 10 inches (254 mm) for nozzle height above vessel.")]
        public bool IsOperatingLiquidStaticHeadEstimatedFull
        {
            get => this._isVesselFullOfLiquidInput;
            set
            {
                this.SetInput(ref this._isVesselFullOfLiquidInput, value);
                // Choosing the full estimate removes the need for a liquid level distance in
                // IsLiquidLevelValid, so the flag is refreshed.
                this.RaisePropertyChanged(nameof(this.IsDesignConditionValid));
            }
        }

        public string NitrogenBlanketed
        {
            get => this.nitrogenBlanket;
            set => this.SetInput(ref this.nitrogenBlanket, value);
        }

        public int SeamWeldingProcessNumber
        {
            get => this.seamWeldProcessNumber;
            set => this.SetInput(ref this.seamWeldProcessNumber, value);
        }

        public int NozzleWeldingProcessNumber
        {
            get => this.nozzleWeldProcessNumber;
            set => this.SetInput(ref this.nozzleWeldProcessNumber, value);
        }

        public double HeightAboveGrade
        {
            get => this.concreteHeightAboveGrade;
            set => this.SetInput(ref this.concreteHeightAboveGrade, value);
        }

        [Display(Name = "Parallel train piping", Description = "Specifies if parallel heat exchanger trains share a common manifold.")]
        public ParallelTrainPipingType ParallelTrainPipingTypeInput
        {
            get => this._parallelTrainPipingTypeInput;
            set => this.SetInput(ref this._parallelTrainPipingTypeInput, value);
        }

        /// <summary>
        /// Resolved on every read from the project-wide painting process list by number. It returns
        /// null when no process has the current PaintingProcessNumber. It is left out of JSON
        /// because only the number is saved.
        /// </summary>
        [JsonIgnore]
        public FabricationProcessViewModel ShellPaintingProcess => IocContainer.Project.PaintingProcessViewModels
            .FirstOrDefault(x => x.Number == this.PaintingProcessNumber);

        [Display(Name = "Painting process", Description = "Specifies the type of surface treatment and coating applied to the outside of the vessel.")]
        public int PaintingProcessNumber
        {
            get => this.paintingProcessNumber;
            set => this.SetInput(ref this.paintingProcessNumber, value);
        }

        [Display(Name = "Body flange code", Description = "The design rules for sizing the flange.")]
        public string BodyFlangeCode
        {
            get => this.bodyFlangeCode;
            set => this.SetInput(ref this.bodyFlangeCode, value);
        }

        [Display(Name = "Design pressure", Description = "The pressure at the top of the vessel that used to design the vessel components.")]
        public double? DesignPressureInput
        {
            get => this.designPressureInput;
            set
            {
                this.SetInput(ref this.designPressureInput, value);

                // IsDesignConditionValid has no backing field, so the setters it reads raise its
                // change by hand. Without this line, bound validation would not refresh when the
                // pressure is entered or cleared.
                this.RaisePropertyChanged(nameof(this.IsDesignConditionValid));
            }
        }

        public double? DesignPressureOutput
        {
            get => this._designPressureOutput;
            set => this.SetProp(ref this._designPressureOutput, value);
        }

        [Display(Name = "Design temperature", Description = "The temperature used to design the vessel components.")]
        [Temp]
        public double? DesignTempInput
        {
            get => this.designTempInput;
            set
            {
                this.SetInput(ref this.designTempInput, value);

                // Same refresh as for the design pressure, covering the temperature half of the
                // check.
                this.RaisePropertyChanged(nameof(this.IsDesignConditionValid));
            }
        }

        [Temp]
        public double? DesignTempOutput
        {
            get => this._designTempOutput;
            set => this.SetProp(ref this._designTempOutput, value);
        }

        [Display(Name = "Corrosion allowance", Description = "The amount of extra thickness added to the inside of the vessel components.")]
        public double? CorAllowInput
        {
            get => this.corAllowInput;
            set => this.SetInput(ref this.corAllowInput, value);
        }

        public double? CorAllowOutput
        {
            get => this.corAllowOutput;
            set => this.SetProp(ref this.corAllowOutput, value);
        }

        [Display(Name = "Heat treatment", Description = "Specifies if post weld heat treatment is performed on the vessel.")]
        public string HeatTreatmentInput
        {
            get => this.heatTreatmentInput;
            set => this.SetInput(ref this.heatTreatmentInput, value);
        }

        public string HeatTreatmentOutput
        {
            get => this._heatTreatmentOutput;
            set => this.SetProp(ref this._heatTreatmentOutput, value);
        }

        [Display(Name = "Heat treatment", Description = "Specifies if the entire vessel is heat treated in a furnace, or if the heat is applied only at the weld seams.")]
        public HeatTreatmentMethod HeatTreatmentMethod
        {
            get => this.heatTreatmentMethod;
            set => this.SetInput(ref this.heatTreatmentMethod, value);
        }

        [Display(Name = "Operating temperature", Description = "The temperature that the vessel normally operates.  The value is used to estimate the insulation thickness.")]
        [Temp]
        public double? OperatingTemp
        {
            get => this._inletOperatingTemp;
            set => this.SetInput(ref this._inletOperatingTemp, value);
        }

        [Length]
        [Display(Name = "Support height", Description = "The distance from the bottom of the base ring or legs to the bottom head tangent line.")]
        public double? SupportHeightInput
        {
            get => this._skirtHeightInput;
            set => this.SetInput(ref this._skirtHeightInput, value);
        }

        /// <summary>
        /// True only when both design pressure and temperature are entered and the liquid level
        /// rule holds. For example, a pressure with a null temperature gives false.
        /// </summary>
        [JsonIgnore]
        public bool IsDesignConditionValid => this.DesignPressureInput != null && this.DesignTempInput != null && this.IsLiquidLevelValid;

        /// <summary>
        /// False in exactly one case: static head is added, no level distance is given and the full
        /// estimate is off. Setting a distance, turning on the estimate, or leaving static head off
        /// each make it true.
        /// </summary>
        [JsonIgnore]
        public bool IsLiquidLevelValid => !(this.IsStaticHeadAddedToDesignPressure && this.OperatingLiquidLevelDistanceInput == null && this.IsOperatingLiquidStaticHeadEstimatedFull == false);

        /// <summary>
        /// The quantity word comes from the parallel count times the series count; for example, 2
        /// in parallel by 3 in series calls QuantityWord(6). The plural "s" depends on Quantity,
        /// not on that product.
        /// </summary>
        public override string FabricationScopeDescription =>
            this.QuantityWord((this.InParallelCount * this.InSeriesCount)) + " Vessel" + (this.Quantity > 1 ? "s" : string.Empty);

        public string ShellCladMaterial
        {
            get => this.shellCladMaterial;
            set
            {
                // Returning early on an equal value keeps a repeated selection of the same
                // material from raising an input change.
                if (value == this.shellCladMaterial)
                {
                    return;
                }

                this.shellCladMaterial = value;

                // The property name is passed as a string literal, unlike the nameof calls
                // elsewhere, so renaming the property means updating this text.
                this.OnInputPropertyChanged("ShellCladMaterial");
                this.RaisePropertyChanged(nameof(this.IsVesselInputValid));
            }
        }

        public string ShellBaseMaterial
        {
            get => this.shellBaseMaterial;
            set
            {
                if (value == this.shellBaseMaterial)
                {
                    return;
                }

                this.shellBaseMaterial = value;

                // Same pattern as ShellCladMaterial: store, report the input change by literal
                // name, then refresh the vessel validity flag.
                this.OnInputPropertyChanged("ShellBaseMaterial");
                this.RaisePropertyChanged(nameof(this.IsVesselInputValid));
            }
        }

        [Display(Name = "Body flange type", Description = "The kind of body flange.")]
        public string BodyFlangeType
        {
            get => this.bodyFlangeType;
            set => this.SetInput(ref this.bodyFlangeType, value);
        }

        /// <summary>
        /// Gets a value indicating whether this instance is pressure vessel input valid.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is pressure vessel input valid; otherwise, <c>false</c>.
        /// </value>
        [JsonIgnore]
        public bool IsVesselInputValid
        {
            get
            {
                // Drums need only a length and a diameter. Columns are checked section by section.
                // Any other vessel type is treated as valid.
                if (this.VesselTypeInput == VesselType.Drum)
                {
                    return this.VesselLengthInput != null && this.VesselDiameterInput != null;
                }

                if (this.VesselTypeInput == VesselType.Column)
                {
                    // Transition sections need only a length. All returns true on an empty list,
                    // so a column with no sections passes this part of the check.
                    var validSecions = this.VesselSectionViewModels.All(x => x.LengthInput != null && (x.DiameterInput != null || x.IsTransitionSection));
                    // A null diameter count fails the column even when every section is filled in.
                    return this.ColumnDiameterCountInput != null && validSecions;
                }

                return true;
            }
        }

        /// <summary>
        /// Gets if the nozzle input is valid.  All nozzles need to have a nominal size.
        /// </summary>
        /// <value>
        /// True when valid.
        /// </value>
        [JsonIgnore]
        public bool IsNozzleInputValid => this.Nozzles.All(x => x.NominalSize != null);

        /// <summary>
        /// Gets or sets the pier height above grade UOM.
        /// </summary>
        /// <value>
        /// The pier height above grade UOM.
        /// </value>
        [JsonIgnore]
        public UomController PierHeightAboveGradeUom { get; } =
            new UomController(nameof(HeightAboveGrade), UomGroup.HeightAboveGrade);

        /// <summary>
        /// Gets or sets the design pressure UOM.
        /// </summary>
        /// <value>
        /// The design pressure UOM.
        /// </value>
        [JsonIgnore]
        public UomController DesignPressureUom { get; } =
            new UomController(UomGroup.Pressure, nameof(DesignPressureInput), nameof(DesignPressureOutput));

        /// <summary>
        /// Gets the liquid level height UOM.
        /// </summary>
        /// <value>
        /// The liquid level height UOM.
        /// </value>
        [JsonIgnore]
        public UomController LiquidLevelLengthUom { get; } =
            new UomController(UomGroup.Length, nameof(OperatingLiquidLevelDistanceOutput), nameof(OperatingLiquidLevelDistanceInput));

        /// <summary>
        /// Gets or sets the design coniditon length UOM.
        /// </summary>
        /// <value>
        /// The design coniditon length UOM.
        /// </value>
        [JsonIgnore]
        public UomController DesignCondLengthUom { get; } =
            new UomController(UomGroup.Length, nameof(CorAllowInput), nameof(CorAllowOutput), nameof(InsulationThicknessInput), nameof(InsulationThicknessOutput));

        /// <summary>
        /// Gets or sets the shell lining view model.
        /// </summary>
        /// <value>
        /// The vessel lining view model.
        /// </value>
        public LiningViewModel ShellLiningViewModel { get; set; } = new LiningViewModel();

        /// <summary>
        /// Gets the UOM vacuum pressure controller.
        /// </summary>
        /// <value>
        /// The pressure uom.
        /// </value>
        [JsonIgnore]
        public UomController VacuumPressureUom { get; } =
            new UomController(UomGroup.VacuumPressure, nameof(VacuumPressureInput), nameof(VacuumPressureOutput), ddl: DropDownLists.VacuumPressure);

        /// <summary>
        /// Gets or sets the view model for the vessel's plan and design data.
        /// </summary>
        /// <value>
        /// The plan view model.
        /// </value>
        public SettingPlanDesignDataViewModel SettingPlanDesignDataViewModel { get; set; } = new SettingPlanDesignDataViewModel();

        /// <inheritdoc/>
        public VesselViewModel()
        {
            // Property initializers run before the constructor body, so every UomController
            // declared above already exists when this links them.
            this.LinkUomConverersToThis();

            // Nozzles get their own handler because they drive IsNozzleInputValid. Sections and
            // internals share ComponentListChanged, which handles revision tracking and
            // IsVesselInputValid.
            this.Nozzles.ListChanged += this.SetupValidationEvents;
            this.VesselSectionViewModels.ListChanged += this.ComponentListChanged;
            this.ColumnInternalViewModels.ListChanged += this.ComponentListChanged;
        }

        /// <summary>
        /// Subscribe to property changed events for new user entered properties.
        /// </summary>
        /// <param name="sender">The bind event.</param>
        /// <param name="e">The args.</param>
        public void ComponentListChanged(object sender, ListChangedEventArgs e)
        {
            // The same handler serves both bound lists. If the sender is not an IBindingList, list
            // is null and the item lookup below yields null.
            var list = sender as IBindingList;
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                var item = list?[e.NewIndex];
                // An addition marks the vessel revised only while
                // PropertyChangedSettings.AllowEvents is true, whereas a deletion below always
                // does.
                if (PropertyChangedSettings.AllowEvents)
                {
                    this.IsInputRevised = true;
                }

                if (item is InputViewModel inputRevised)
                {
                    // Forwards the child's InputRevised to this vessel's InputRevisedDelegate, so
                    // edits inside a section or internal count as vessel edits.
                    inputRevised.InputRevised += this.InputRevisedDelegate;
                }

                // A new section or internal can change column validity; for example, an added
                // section with no length makes the flag false.
                this.RaisePropertyChanged(nameof(this.IsVesselInputValid));
                if (item is VesselSectionViewModel setViewModel)
                {
                    // Any property change on a section re-raises validity, since a length or
                    // diameter edit can flip the result.
                    setViewModel.PropertyChanged += (s, a) =>
                    {
                        this.RaisePropertyChanged(nameof(this.IsVesselInputValid));
                    };
                }
            }

            if (e.ListChangedType == ListChangedType.ItemDeleted)
            {
                this.IsInputRevised = true;
            }

            // After a Reset, every item in the list is re-hooked. Each delegate is removed before
            // being added, so an item that was already hooked ends with one subscription. Only the
            // first item's type is checked. An empty list, as right after Clear, skips the loop.
            // Section PropertyChanged handlers are attached only on ItemAdded, not here.
            if (e.ListChangedType == ListChangedType.Reset)
            {
                if (list != null && list.Count > 0 && list[0] is InputViewModel)
                {
                    foreach (InputViewModel item in list)
                    {
                        item.InputRevised -= this.InputRevisedDelegate; // This might prevent duplicates
                        item.InputRevised += this.InputRevisedDelegate;
                    }
                }
            }
        }

        // We need to raise the IsNozzleInputValid when users add/remove nozzles to enable a user control's validation control
        private void SetupValidationEvents(object sender, ListChangedEventArgs e)
        {
            // Mirrors ComponentListChanged for nozzles. Unlike it, this handler marks the vessel
            // revised on every addition regardless of PropertyChangedSettings.AllowEvents, and it
            // does not hook InputRevised.
            var bindingList = sender as IBindingList;
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                var item = bindingList?[e.NewIndex];

                this.IsInputRevised = true;
                this.RaisePropertyChanged(nameof(this.IsNozzleInputValid));
                if (item is NozzleViewModel nozzleViewModel)
                {
                    nozzleViewModel.PropertyChanged += (o, args2) =>
                    {
                        // Only NominalSize changes re-raise validity, since that is the one nozzle
                        // property IsNozzleInputValid reads.
                        if (args2.PropertyName == nameof(NozzleViewModel.NominalSize))
                        {
                            this.RaisePropertyChanged(nameof(this.IsNozzleInputValid));
                        }
                    };
                }
            }

            if (e.ListChangedType == ListChangedType.ItemDeleted)
            {
                // A deletion can turn the flag true, for example when the only unsized nozzle is
                // removed. A deletion here does not mark the vessel revised.
                this.RaisePropertyChanged(nameof(this.IsNozzleInputValid));
            }
        }

        /// <summary>
        /// Initilizes this instance.
        /// </summary>
        public override void Initialize()
        {
            // Sets up a new vessel: the default item name, column defaults, four starter nozzles
            // and their load cases.
            this.ItemNo = "New Pressure Vessel";
            // VesselTypeInput must already be set when Initialize runs for columns to get vertical
            // orientation and variable shell thickness.
            if (this.VesselTypeInput == VesselType.Column)
            {
                this.IsOrientationHorizontal = false;
                this.IsShellThicknessVaribleInput = true;
            }

            // Inlet N1 and outlet N2 have no nominal size, so IsNozzleInputValid stays false until
            // the user sizes them. V and D are size 1 with quantity 2, placed on radial sides B
            // and C.
            List<NozzleViewModel> nozzlesToAdd = new List<NozzleViewModel>
            {
                new NozzleViewModel { Service = "Inlet", Mark = "N1" },
                new NozzleViewModel { Service = "Outlet", Mark = "N2" },
                new NozzleViewModel { QuantityPerExch = 2, NominalSize = 1, Service = "Outlet", RadialPositionInput = NozzleRadialPosition.RadialSideB.Description(), Mark = "V" },
                new NozzleViewModel { QuantityPerExch = 2, NominalSize = 1, Service = "Outlet", RadialPositionInput = NozzleRadialPosition.RadialSideC.Description(), Mark = "D" },
            };

            this.Nozzles.AddRange(nozzlesToAdd);

            List<PipeLineViewModel> pipesToAdd = new List<PipeLineViewModel>();

            this.Pipelines.AddRange(pipesToAdd);

            // Runs after the nozzles are added, so every nozzle in the list, including these
            // defaults, gets load cases and revision events.
            this.InitilizeNozzleLoadingCases();
        }

        /// <summary>
        /// Initilizes the nozzle loading cases.
        /// </summary>
        public void InitilizeNozzleLoadingCases()
        {
            // Every nozzle in the list is processed, so a second call repeats both setup calls on
            // nozzles that already had them.
            foreach (NozzleViewModel nozzle in this.Nozzles)
            {
                // Passes true, as AddNewNozzle does, while AddBootOrDome passes false.
                nozzle.CodeCalcViewModel.InitializeWRCLoadCases(true);
                nozzle.CodeCalcViewModel.SetupInputRevisedEvents(this);
            }
        }

        /// <summary>
        /// Add an additional nozzle.
        /// </summary>
        public override void AddNewNozzle()
        {
            NozzleViewModel nozzle = new NozzleViewModel();
            // Units and load cases are set before the Add, so the nozzle is complete when
            // SetupValidationEvents handles it.
            nozzle.SetUomSystem(new UnitConversionArgs(this.ProjectViewModel.UomSystem, this.ProjectViewModel.Currency));
            nozzle.CodeCalcViewModel.InitializeWRCLoadCases(true);
            nozzle.CodeCalcViewModel.SetupInputRevisedEvents(this);
            this.Nozzles.Add(nozzle);
        }

        /// <summary>
        /// Adds a trayed section to the column internals.
        /// </summary>
        /// <returns>Trayed section.</returns>
        public TrayedSectionViewModel AddTraySection()
        {
            // The tray material is the clad material unless that is "None", in which case the base
            // material is used, and Carbon Steel if the chosen value is null. For example, clad
            // "None" with base "Carbon Steel" gives "Carbon Steel". The section is the last
            // non-transition entry; for lists built by UpdateColumnSectionViewModels this is the
            // bottom shell, shell_1. With no such section the ID is null.
            var trayedSection = new TrayedSectionViewModel()
            {
                DescriptionInput = "Trayed Section",
                Id = ShortGuid.NewGuid(),
                TrayMaterialInput = (this.ShellCladMaterial == "None" ? this.ShellBaseMaterial : this.ShellCladMaterial) ?? "Carbon Steel",
                VesselSectionIDInput = this.VesselSectionViewModels.Where(x => x.IsTransitionSection == false).LastOrDefault()?.ID,
            };

            // Units are applied before the Add, so the item already has project units when
            // ComponentListChanged runs.
            trayedSection.SetUomSystem(new UnitConversionArgs(this.ProjectViewModel.UomSystem, this.ProjectViewModel.Currency));
            this.ColumnInternalViewModels.Add(trayedSection);
            return trayedSection;
        }

        public PackedSectionViewModel AddBackedBed()
        {
            // Same as AddTraySection but without a tray material. It targets the same last
            // non-transition section and gets its own new ShortGuid Id.
            var backedBedSection = new PackedSectionViewModel()
            {
                DescriptionInput = "Packed Section",
                Id = ShortGuid.NewGuid(),
                VesselSectionIDInput = this.VesselSectionViewModels.Where(x => x.IsTransitionSection == false).LastOrDefault()?.ID,
            };
            backedBedSection.SetUomSystem(new UnitConversionArgs(this.ProjectViewModel.UomSystem, this.ProjectViewModel.Currency));
            this.ColumnInternalViewModels.Add(backedBedSection);
            return backedBedSection;
        }

        /// <summary>
        /// Adds a boot or dome to the column.
        /// </summary>
        /// <param name="isBoot">if set to <c>true</c> [is boot].</param>
        public void AddBootOrDome(bool isBoot)
        {
            NozzleViewModel nozzle = new NozzleViewModel()
            {
                Mark = isBoot ? "Boot" : "Dome",
            };

            // Exactly one of IsBoot or IsDome is set, matching the Mark chosen above.
            if (isBoot)
            {
                nozzle.IsBoot = true;
            }
            else
            {
                nozzle.IsDome = true;
            }

            nozzle.SetUomSystem(new UnitConversionArgs(this.ProjectViewModel.UomSystem, this.ProjectViewModel.Currency));
            // Load cases are initialized with false here, unlike the true used for the default and
            // added nozzles.
            nozzle.CodeCalcViewModel.InitializeWRCLoadCases(false);
            nozzle.CodeCalcViewModel.SetupInputRevisedEvents(this);
            this.Nozzles.Add(nozzle);
        }

        /// <inheritdoc/>
        public override void SetUomSystem(UnitConversionArgs args)
        {
            // The base runs first, then the children this class owns. The plan data view model is
            // null-checked because its public setter lets it be replaced.
            base.SetUomSystem(args);
            this.ShellLiningViewModel.SetUomSystem(args);
            this.VesselSectionViewModels.SetUomSystem(args);
            this.ColumnInternalViewModels.SetUomSystem(args);
            this.SettingPlanDesignDataViewModel?.SetUomSystem(args);
        }
    }
}
