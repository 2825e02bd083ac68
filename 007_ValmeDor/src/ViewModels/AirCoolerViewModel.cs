/*
 * Holds the editable state of one air cooler for binding: inputs, computed outputs, prices and the
 * unit-of-measure controllers that convert them. The constructor links each converter to this
 * object. When the converter's first linked name is also a property of XsAirCooler, it links
 * XsProperties as well. It then wires change handlers so the three validity flags are re-announced
 * when the tube, nozzle, bay or header data they read changes. Initialize seeds a new cooler with
 * nozzles, pipelines and a motor power event, and SetUomSystem pushes a unit change down to
 * XsProperties, the four header boxes and the plenum.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using ValmeDor.Calc.Enums;
using ValmeDor.Units;
using Newtonsoft.Json;

namespace ValmeDor.ViewModels
{
    /// <summary>
    /// Members marked JsonIgnore, which are the validity flags and every UomController, are not
    /// written by Newtonsoft.Json. They are recomputed or rebuilt by the constructor and
    /// initializers rather than read back from saved data.
    /// </summary>
    public class AirCoolerViewModel : ExchViewModel, IXsAirCoolerProperties
    {
        /// <summary>
        /// Exchanger-level input counts as complete once BayWidth has a value; the BayWidth setter
        /// re-raises this flag after a change so bound views update.
        /// </summary>
        [JsonIgnore]
        public bool IsExchInputValid => BayWidth.HasValue;

        /// <summary>
        /// An empty nozzle list gives true, since All holds for no items. The constructor's
        /// ListChanged handler re-raises this flag when nozzles are added or deleted and when an
        /// added nozzle's NominalSize changes.
        /// </summary>
        [JsonIgnore]
        public bool IsNozzleInputValid => Nozzles.All(x => x.NominalSize.HasValue);

        /// <summary>
        /// All five parts must hold: a valid tube model, a way to size the bundle (bare area or
        /// tubes per bundle, either suffices), a tube row count, and both tube and header material
        /// names. For example, a valid tube model with CountPerBundle 120, TubeRows 4 and the
        /// default header material still fails while Tubes.MaterialName is null.
        /// </summary>
        [JsonIgnore]
        public bool IsBundleModelValid => Tubes.IsModelValid && (BareAreaPerExchanger.HasValue || Tubes.CountPerBundle.HasValue) && TubeRows.HasValue && Tubes.MaterialName != null && HeaderMaterialName != null;

        /// <summary>
        /// Written after members that carry no Order, which Newtonsoft treats as order -1. The
        /// constructor captures this instance in the converters' linked objects, so an object
        /// assigned here later is not reached by those converters.
        /// </summary>
        [JsonPropertyAttribute(Order = 2)]
        public XsAirCooler XsProperties { get; set; } = new XsAirCooler();

        /// <summary>
        /// One length unit choice is shared by the bay width, bundle width and the two air
        /// recirculation sizes, so switching it converts all four together.
        /// </summary>
        [JsonIgnore]
        public UomController BayWidthUom { get; } = new UomController(UomGroup.Length,
            new[] { nameof(BayWidth), nameof(BundleWidth), nameof(RecirculationSideDuctWidthInput), nameof(RecirculationUpperPlenumHeightInput) });

        [JsonIgnore]
        public UomController StructureHeightUom { get; } = new UomController(UomGroup.Length,
            new[] { nameof(StructureHeight) });

        [JsonIgnore]
        public UomController PipeRackCentersUom { get; } = new UomController(UomGroup.Length,
            new[] { nameof(PipeRackCenters) });

        public AirCoolerViewModel()
        {
            // The XsProperties initializer has already run when the constructor body starts, so
            // the reflection lookup below works on a real object.
            foreach (var uomc in UnitOfMeasureConverterArray)
            {
                PropertyInfo linkedProperty = null;
                // FirstOrDefault yields null for an empty name list, which skips the lookup and
                // links the converter to this object alone; names after the first are not checked
                // against XsAirCooler.
                if (uomc.LinkedPropertyNames.FirstOrDefault() != null)
                {
                    linkedProperty = XsProperties.GetType()
                        .GetProperty(uomc.LinkedPropertyNames.FirstOrDefault());
                }

                // With a matching property the converter gets both this view model and
                // XsProperties, so the same property name is served on both objects; otherwise it
                // gets this one only.
                uomc.LinkedObjects = linkedProperty != null
                    ? new object[]
                    {
                        this,
                        XsProperties
                    }
                    : new object[] { this };
            }

            // Re-raises the bundle flag when tube data it reads changes: tubes per bundle, the
            // tube model's validity, or the tube material.
            Tubes.PropertyChanged += (sender, args) =>
            {
                if (args.PropertyName == nameof(TubesViewModel.CountPerBundle) ||
                    args.PropertyName == nameof(TubesViewModel.IsModelValid))
                {
                    RaisePropertyChanged(nameof(IsBundleModelValid));
                }

                if (args.PropertyName == nameof(TubesViewModel.MaterialName))
                {
                    RaisePropertyChanged(nameof(IsBundleModelValid));
                }
            };
            // Keeps IsNozzleInputValid current as nozzles come and go; only ItemAdded and
            // ItemDeleted are acted on.
            Nozzles.ListChanged += (sender, e) =>
            {
                if (e.ListChangedType == ListChangedType.ItemAdded)
                {
                    var list = sender as IBindingList;
                    // The added item is fetched by NewIndex from the sender. A sender that is not
                    // an IBindingList, or an item that is not a NozzleViewModel, yields null and
                    // is ignored.
                    var nozzleViewModel = list?[e.NewIndex] as NozzleViewModel;
                    if (nozzleViewModel != null)
                    {
                        RaisePropertyChanged(nameof(IsNozzleInputValid));
                        // Subscribes to the new nozzle so that later edits of its NominalSize
                        // re-evaluate the flag; changes to its other properties are ignored.
                        nozzleViewModel.PropertyChanged += (o, args2) =>
                        {
                            if (args2.PropertyName == nameof(NozzleViewModel.NominalSize))
                            {
                                RaisePropertyChanged(nameof(IsNozzleInputValid));
                            }
                        };
                    }
                }

                // A deletion can turn the flag true, for example by removing the only nozzle that
                // had no size.
                if (e.ListChangedType == ListChangedType.ItemDeleted)
                {
                    RaisePropertyChanged(nameof(IsNozzleInputValid));
                }
            };
            Tubes.PropertyChanged += (sender, args) =>
            {
                if (args.PropertyName == nameof(TubesViewModel.CountPerBundle) ||
                    args.PropertyName == nameof(TubesViewModel.IsModelValid))
                {
                    RaisePropertyChanged(nameof(IsBundleModelValid));
                }
            };

            // A revision in any of the four header boxes or in the plenum is routed to the same
            // InputRevisedDelegate handler.
            HeaderBoxViewModel1.InputRevised += InputRevisedDelegate;
            HeaderBoxViewModel2.InputRevised += InputRevisedDelegate;
            HeaderBoxViewModel3.InputRevised += InputRevisedDelegate;
            HeaderBoxViewModel4.InputRevised += InputRevisedDelegate;
            PlenumViewModel.InputRevised += InputRevisedDelegate;
        }


        /// <summary>
        /// Each header box gets a fixed Id, from header_box_1 to header_box_4. The constructor
        /// subscribes to the instances created by these initializers, so a view model assigned
        /// through these setters later is not wired to InputRevisedDelegate.
        /// </summary>
        public HeaderBoxViewModel HeaderBoxViewModel1 { get; set; } = new HeaderBoxViewModel() { Id = "header_box_1" };
        public HeaderBoxViewModel HeaderBoxViewModel2 { get; set; } = new HeaderBoxViewModel() { Id = "header_box_2" };
        public HeaderBoxViewModel HeaderBoxViewModel3 { get; set; } = new HeaderBoxViewModel() { Id = "header_box_3" };
        public HeaderBoxViewModel HeaderBoxViewModel4 { get; set; } = new HeaderBoxViewModel() { Id = "header_box_4" };
        /// <summary>
        /// Created here, like the header boxes, and subscribed to by the constructor; it also
        /// receives SetUomSystem calls.
        /// </summary>
        public PlenumViewModel PlenumViewModel { get; set; } = new PlenumViewModel();

        public List<HeaderBoxViewModel> HeaderBoxViewModelList { get; } = new List<HeaderBoxViewModel>();

        /// <summary>
        /// The Liquid Outlet pipeline's input is shown only while a nozzle with Liquid Outlet service
        /// exists. Without a Liquid Outlet pipeline, nothing happens.
        /// </summary>
        protected override void UpdatePipelineVisibility()
        {
            var pipelineViewModel =
                Pipelines.FirstOrDefault(x => x.Service == NozzleService.LiquidOutlet.Description());
            if (pipelineViewModel == null)
            {
                return;
            }

            // The type pattern is false when FirstOrDefault finds no such nozzle and returns null,
            // so visibility follows whether one exists.
            pipelineViewModel.IsInputVisible =
                Nozzles.FirstOrDefault(x => x.Service == NozzleService.LiquidOutlet.Description()) is NozzleViewModel;
        }

        /// <summary>
        /// Inlet and Outlet get no nominal size, so nozzle input stays incomplete until the user
        /// sets them. A Liquid Outlet pipeline is created here but stays hidden until a Liquid
        /// Outlet nozzle exists.
        /// </summary>
        public override void Initialize()
        {
            ItemNo = "New Air Cooler";

            // Vent and Drain start at nominal size 2, so after Initialize they already meet
            // IsNozzleInputValid and only the unsized nozzles hold it back.
            var nozzlesArray = new List<NozzleViewModel>()
            {
                new NozzleViewModel { Service = NozzleService.Inlet.Description(), Mark = "Inlet" },
                new NozzleViewModel { Service = NozzleService.Outlet.Description(), Mark = "Outlet" },
                new NozzleViewModel
                    { Service = NozzleService.Vent.Description(), Mark = "Vent", NominalSize = 2d },
                new NozzleViewModel
                    { Service = NozzleService.Drain.Description(), Mark = "Drain", NominalSize = 2d }
            };
            // One pipeline is created for each of the Inlet, Outlet and Liquid Outlet services;
            // UpdatePipelineVisibility finds the last one by its service description.
            var pipelineArray = new List<PipeLineViewModel>()
            {
                new PipeLineViewModel { Service = NozzleService.Inlet.Description() },
                new PipeLineViewModel { Service = NozzleService.Outlet.Description() },
                new PipeLineViewModel { Service = NozzleService.LiquidOutlet.Description() },
            };
            // The motor power event reads ProjectViewModel's plant site, so that must be available
            // when Initialize runs.
            AddNewMotorPowerEvent();
            Nozzles.AddRange(nozzlesArray);
            Pipelines.AddRange(pipelineArray);
            // Tubes default to the plain tube type with one joint groove.
            Tubes.Type = TubeType.Plain.Description();
            Tubes.JointGrooveCount = 1;
        }

        public override void AddNewNozzle()
        {
            // New nozzles start with the Custom service and no nominal size, so adding one makes
            // IsNozzleInputValid false until its size is set.
            var nvm = new NozzleViewModel { Service = NozzleService.Custom.Description() };
            // The nozzle takes the project's unit system and currency before it enters the list,
            // so its values match the rest of the project from the start.
            nvm.SetUomSystem(new UnitConversionArgs(ProjectViewModel.UomSystem, ProjectViewModel.Currency, true));
            Nozzles.Add(nvm);
        }

        public void AddNewMotorPowerEvent()
        {
            var mvm = new MotorPowerEventViewModel();
            // The electricity price is copied from the plant site as a number, and its unit
            // controller is then switched to the plant site's unit, so value and unit both come
            // from the same source.
            mvm.ElectricityUnitPriceInput = ProjectViewModel.PlantSiteViewModelInput.ElectricityRate;
            mvm.ElectricityUnitPriceUom.SwitchUom(ProjectViewModel.PlantSiteViewModelInput.ElectricityUom.UnitOfMeasure, false);
            mvm.SetUomSystem(new UnitConversionArgs(ProjectViewModel.UomSystem, ProjectViewModel.Currency, true));
            // The event goes into OperatingEventsInput, not into OutputMotorPowerEvents.
            OperatingEventsInput.Add(mvm);
        }

        public override void RemoveXsLink()
        {
            base.RemoveXsLink();
            // Every public property of XsAirCooler that has a setter is set to null through
            // reflection after the base link is removed, so a settable property added to that type
            // later is cleared here too.
            foreach (var property in XsProperties.GetType().GetProperties())
            {
                if (property.CanWrite)
                {
                    property.SetValue(XsProperties, null);
                }
            }
        }

        public override void SetUomSystem(UnitConversionArgs args)
        {
            // The base runs first, then each nested model that keeps its own units: XsProperties,
            // the four header boxes and the plenum. A nested model that is not called here keeps
            // its old unit system.
            base.SetUomSystem(args);
            XsProperties.SetUomSystem(args);
            HeaderBoxViewModel1.SetUomSystem(args);
            HeaderBoxViewModel2.SetUomSystem(args);
            HeaderBoxViewModel3.SetUomSystem(args);
            HeaderBoxViewModel4.SetUomSystem(args);
            PlenumViewModel.SetUomSystem(args);
        }

        /// <summary>
        /// New air coolers default to the complete-unit scope; FabricationScopeDescription replaces
        /// the word Unit in this string.
        /// </summary>
        public override string FabricationScope { get; set; } =
            AirCoolerFabricationScope.CompleteUnit.Description();

        /// <summary>
        /// Input and output design pressure share one pressure unit, so both convert together.
        /// </summary>
        [JsonIgnore]
        public UomController DesPressUom { get; } = new UomController(UomGroup.Pressure,
            new[] { nameof(DesPress), nameof(DesignPressureOutput) });

        [JsonIgnore]
        public UomController DesTempUom { get; } = new UomController(nameof(DesTemp), UomGroup.Temperature);

        /// <summary>
        /// The structure weight total and the ladder and walkway total share one weight unit.
        /// </summary>
        [JsonIgnore]
        public UomController WeightUom2 { get; } = new UomController(UomGroup.Weight,
            new[] { nameof(StructureWeightTotal), nameof(LadderWalkwayTotal) });

        #region Ambient

        /// <summary>
        /// Many inputs start from enum descriptions, so the stored values are description strings
        /// rather than enum members.
        /// </summary>
        private string _fanBladeMaterial = ValmeDor.Calc.Enums.FanBladeMaterial.Aluminum.Description();


        private string _winterType = WinterizationType.Unknown.Description();

        private string _bundleSlopeConfigInput = AirCoolerBundleSlopeConfig.Uniform.Description();
        /// <summary>
        /// The bundle slope starts with a uniform configuration and a ratio of 0.01.
        /// </summary>
        private double? _bundleSlopeRatioInput = 0.01;

        #endregion


        #region Mechanical

        #region HeaderBoxInput

        /// <summary>
        /// With this default header material name, the header part of IsBundleModelValid passes on
        /// a new cooler; setting it to null makes the flag false.
        /// </summary>
        private string _headerMaterialName = "Carbon Steel";
        private int? _bundlesPerBay = 1;
        private string _headerType = "Plug";

        /// <summary>
        /// These process numbers start at 1 and are exposed through int properties that set them
        /// with SetInput.
        /// </summary>
        private int headerBoxSurfaceTreatmentProcessNumber = 1;
        private int headerWeldingProcessNumber = 1;
        private int motorEnclosureNumber = 1;

        public HeatTreatmentRequirement HeaderBoxHeatTreatmentRequirement
        {
            get => _headerBoxHeatTreatmentRequirement;
            set => SetInput(ref _headerBoxHeatTreatmentRequirement, value);
        }


        #endregion

        #region StructureInput

        private string _maintenancePlatformType = ValmeDor.Calc.Enums.MaintenancePlatformType.None.Description();
        private string _horizontalMountingBeamRequirement = ValmeDor.Calc.Enums.HorizontalMountingBeamRequirement.None.Description();
        private string _walkwayPosition = "Headers";

        /// <summary>
        /// 爬梯数量
        /// </summary>
        private int _numLadders = 2;
        private string _bundleShippingCovers = AirCoolerBundleShippingCoverType.Octagonal.Description();

        private string _plugType = HeaderBoxPlugType.Removable.Description();

        #endregion

        #region AirRecirculationInput
        private string _airRecirculationDuctTypeInput = AirRecirculationDuctType.Type3.Description();
        #endregion


        #region StartupHeater
        private string _startupHeaterTypeInput = AirCoolerStartupHeaterType.Electric.Description();
        private string _startupHeaterServiceInput = AirCoolerStartupHeaterService.Program.Description();
        #endregion

        #endregion


        #region Output

        #region Mechanical

        #region Header Box Output

        /// <summary>
        /// Unlike the inputs, the output auto-properties here raise no change notification when
        /// set.
        /// </summary>
        [LengthAttribute]
        public double? CorrosionAllowanceOutput { get; set; }

        #endregion


        #region Support Structure Output

        public double? StructureWeightTotal { get; set; }

        public double? LadderWalkwayTotal { get; set; }


        #endregion

        #region Startup Heater Output
        private string _startupHeaterTypeOutput;
        private string _startupHeaterServiceOutput;

        #endregion

        /// <summary>
        /// DesignPressureOutput converts through DesPressUom together with DesPress.
        /// </summary>
        public double? DesignPressureOutput { get; set; }
        [Temp]
        public double? DesignTempOutput { get; set; }


        #endregion


        #region Fabric

        /// <summary>
        /// All nine price outputs here convert together through AirCoolerCurrencyUom.
        /// </summary>
        public double? PriceBundleLessTubes { get; set; }
        public double? PriceMatHeader { get; set; }
        public double? PriceBundleLabor { get; set; }
        public double? PriceAluminum { get; set; }
        public double? PriceStructure { get; set; }
        public double? PriceAirRecirculation { get; set; }

        /// <summary>
        /// The JSON key stays PriceLouver whatever the property is called. Changing the attribute
        /// would stop saved files with that key from filling this property.
        /// </summary>
        [JsonProperty("PriceLouver")]
        public double? PriceLouverAtTopOrBottom { get; set; }
        public double? PriceHeatingCoil { get; set; }
        public double? PriceWalkwaysAndLadders { get; set; }

        #endregion

        #endregion

        #region Input

        #region Extended Properties

        #region Layout

        #region Bay Size

        /// <summary>
        /// Equals on the nullable treats null and null as equal, so setting null twice does not
        /// notify. A real change calls OnInputPropertyChanged and then re-raises IsExchInputValid.
        /// </summary>
        public double? BayWidth
        {
            get => _bayWidth;
            set
            {
                if (value.Equals(_bayWidth))
                {
                    return;
                }

                _bayWidth = value;
                OnInputPropertyChanged();
                RaisePropertyChanged(nameof(IsExchInputValid));
            }
        }


        public double? BundleWidth
        {
            get => _bundleWidth;
            set => SetInput(ref _bundleWidth, value);
        }

        #endregion
        #region ACC Type

        public AirCoolerUnitType? AirCoolerUnitType
        {
            get => _airCoolerUnitType;
            set => SetInput(ref _airCoolerUnitType, value);
        }

        /// <summary>
        /// Backed by the _legHeight field.
        /// </summary>
        public double? StructureHeight
        {
            get => _legHeight;
            set => SetInput(ref _legHeight, value);
        }

        #endregion
        #region 喷淋管座
        /// <summary>
        /// Uses the same early return as BayWidth, but has no validity flag to refresh.
        /// </summary>
        public double? PipeRackCenters
        {
            get => _pipeRackCenters;
            set
            {
                if (value.Equals(_pipeRackCenters))
                {
                    return;
                }

                _pipeRackCenters = value;
                OnInputPropertyChanged();
            }
        }
        #endregion

        #endregion


        #region Mechanical

        #region HeaderBoxInput
        /// <summary>
        /// The input corrosion allowance starts at 0.125, while CorrosionAllowanceOutput is a
        /// separate value that starts null.
        /// </summary>
        private double? _corrosionAllowance = 0.125;
        public HeaderBoxSplit HeaderBoxSplitCount
        {
            get => _headerBoxSplitCount;
            set => SetInput(ref _headerBoxSplitCount, value);
        }

        [LengthAttribute]
        public double? CorrosionAllowance
        {
            get => _corrosionAllowance;
            set => SetInput(ref _corrosionAllowance, value);
        }

        #endregion

        #region Tube Bundle

        #region Tube Bundle Properties

        /// <summary>
        /// Overrides the base property so that a change also refreshes IsBundleModelValid, where a
        /// bare area can stand in for a tube count per bundle.
        /// </summary>
        public override double? BareAreaPerExchanger
        {
            get => _bareAreaPerExchanger;
            set
            {
                if (value.Equals(_bareAreaPerExchanger))
                {
                    return;
                }

                _bareAreaPerExchanger = value;
                OnInputPropertyChanged();


                OnPropertyChanged(nameof(IsBundleModelValid));
            }
        }

        #endregion

        public double? DesPress
        {
            get => _desPress;
            set
            {
                if (value.Equals(_desPress))
                {
                    return;
                }

                _desPress = value;
                OnInputPropertyChanged();
            }
        }

        /// <summary>
        /// Compared with == on the nullable enum; it starts as induced draft.
        /// </summary>
        public FanArrangement? FanArrangement
        {
            get => _fanArrangement;
            set
            {
                if (_fanArrangement == value)
                {
                    return;
                }

                _fanArrangement = value;
                OnInputPropertyChanged();
            }
        }
        public double? DesTemp
        {
            get => _desTemp;
            set
            {
                if (value.Equals(_desTemp))
                {
                    return;
                }

                _desTemp = value;
                OnInputPropertyChanged();
            }
        }

        #endregion

        #region Header Material

        /// <summary>
        /// String == is ordinal and case-sensitive, so a change in letter case alone counts as a
        /// change. It notifies and also refreshes IsBundleModelValid.
        /// </summary>
        public string HeaderMaterialName
        {
            get => _headerMaterialName;
            set
            {
                if (value == _headerMaterialName)
                {
                    return;
                }

                _headerMaterialName = value;
                OnInputPropertyChanged();
                RaisePropertyChanged(nameof(IsBundleModelValid));
            }
        }

        /// <summary>
        /// TubeRows feeds IsBundleModelValid, so its change is re-raised after the input
        /// notification.
        /// </summary>
        public int? TubeRows
        {
            get => _tubeRows;
            set
            {
                if (value == _tubeRows)
                {
                    return;
                }

                _tubeRows = value;
                OnInputPropertyChanged();
                RaisePropertyChanged(nameof(IsBundleModelValid));
            }
        }


        #endregion

        #region Header Box

        /// <summary>
        /// Starts at one bundle per bay; with int?, a repeated null counts as no change.
        /// </summary>
        public int? BundlesPerBay
        {
            get => _bundlesPerBay;
            set
            {
                if (value == _bundlesPerBay)
                {
                    return;
                }

                _bundlesPerBay = value;
                OnInputPropertyChanged();
            }
        }

        public string HeaderType
        {
            get => _headerType;
            set
            {
                if (value == _headerType)
                {
                    return;
                }

                _headerType = value;
                OnInputPropertyChanged();
            }
        }

        public string PlugType
        {
            get => _plugType;
            set
            {
                if (value == _plugType)
                {
                    return;
                }

                _plugType = value;
                OnInputPropertyChanged();
            }
        }

        public string WinterType
        {
            get => _winterType;
            set
            {
                if (value == _winterType)
                {
                    return;
                }

                _winterType = value;
                OnInputPropertyChanged();
            }
        }

        #endregion

        #region Fan

        public string FanBladeMaterial
        {
            get => _fanBladeMaterial;
            set
            {
                if (value == _fanBladeMaterial)
                {
                    return;
                }

                _fanBladeMaterial = value;
                OnInputPropertyChanged();
            }
        }

        public FanDriveType FanDriverType
        {
            get => fanDriverType;
            set => SetInput(ref fanDriverType, value);
        }

        #endregion

        #region Structure Input

        public SupportStructureType SupportStructureType
        {
            get => supportStructureType;
            set => SetInput(ref supportStructureType, value);
        }

        public string MaintenancePlatformType
        {
            get => _maintenancePlatformType;
            set
            {
                if (value == _maintenancePlatformType)
                {
                    return;
                }

                _maintenancePlatformType = value;
                OnInputPropertyChanged();
            }
        }

        public string MountingType
        {
            get => _mountingType;
            set
            {
                if (value == _mountingType)
                {
                    return;
                }

                _mountingType = value;

                OnInputPropertyChanged();
            }
        }

        public string HorizontalMountingBeamRequirement
        {
            get => _horizontalMountingBeamRequirement;
            set
            {
                if (value == _horizontalMountingBeamRequirement)
                {
                    return;
                }

                _horizontalMountingBeamRequirement = value;
                OnInputPropertyChanged();
            }
        }

        public string WalkwayPosition
        {
            get => _walkwayPosition;
            set
            {
                if (value == _walkwayPosition)
                {
                    return;
                }

                _walkwayPosition = value;
                OnInputPropertyChanged();
            }
        }

        /// <summary>
        /// Starts at two ladders.
        /// </summary>
        public int NumLadders
        {
            get => _numLadders;
            set
            {
                if (value == _numLadders)
                {
                    return;
                }

                _numLadders = value;
                OnInputPropertyChanged();
            }
        }

        public string BundleShippingCovers
        {
            get => _bundleShippingCovers;
            set
            {
                if (value == _bundleShippingCovers)
                {
                    return;
                }

                _bundleShippingCovers = value;
                OnInputPropertyChanged();
            }
        }

        private double? _minimumTubesheetThicknessForTubeJointInput = null;
        [LengthAttribute]
        public double? MinimumTubesheetThicknessForTubeJointInput
        {
            get => _minimumTubesheetThicknessForTubeJointInput;
            set => SetInput(ref _minimumTubesheetThicknessForTubeJointInput, value);
        }

        #endregion

        #region Air Recirculation Duct Input

        public string AirRecirculationDuctTypeInput
        {
            get => _airRecirculationDuctTypeInput;
            set => SetInput(ref _airRecirculationDuctTypeInput, value);
        }


        /// <summary>
        /// Null until set; converts through BayWidthUom together with the bay and bundle widths.
        /// </summary>
        private double? _sideDuctWidthInput = null;
        public double? RecirculationSideDuctWidthInput
        {
            get => _sideDuctWidthInput;
            set => SetInput(ref _sideDuctWidthInput, value);
        }

        private double? _upperPlenumHeightInput = null;
        public double? RecirculationUpperPlenumHeightInput
        {
            get => _upperPlenumHeightInput;
            set => SetInput(ref _upperPlenumHeightInput, value);
        }


        #endregion

        #region Startup Heater

        public string StartupHeaterTypeInput
        {
            get => _startupHeaterTypeInput;
            set => SetInput(ref _startupHeaterTypeInput, value);
        }

        public string StartupHeaterServiceInput
        {
            get => _startupHeaterServiceInput;
            set => SetInput(ref _startupHeaterServiceInput, value);
        }

        /// <summary>
        /// The duty per heater starts null, and its controller is tied to this one property.
        /// </summary>
        private double? _startupHeaterDutyPerHeater = null;
        [JsonIgnore]
        public UomController StartupHeaterDutyUom { get; } =
            new UomController(nameof(StartupHeaterDutyPerHeaterInput), UomGroup.MassFlux);
        public double? StartupHeaterDutyPerHeaterInput
        {
            get => _startupHeaterDutyPerHeater;
            set => SetInput(ref _startupHeaterDutyPerHeater, value);
        }

        private int? _spaceHeatersPerBayInput = null;

        public int? SpaceHeatersPerBayInput
        {
            get => _spaceHeatersPerBayInput;
            set => SetInput(ref _spaceHeatersPerBayInput, value);
        }

        #region Output
        /// <summary>
        /// These two outputs are set through SetOutput rather than SetInput, and no UomController
        /// here lists them.
        /// </summary>
        public string StartupHeaterTypeOutput
        {
            get => _startupHeaterTypeOutput;
            set => SetOutput(ref _startupHeaterTypeOutput, value);
        }

        public string StartupHeaterServiceOutput
        {
            get => _startupHeaterServiceOutput;
            set => SetOutput(ref _startupHeaterServiceOutput, value);
        }
        #endregion
        #endregion



        #region Bundle Slope InitialStep_HMTD

        /// <summary>
        /// Holds the description string of the slope configuration, Uniform by default.
        /// </summary>
        public string BundleSlopeConfigInput
        {
            get => _bundleSlopeConfigInput;
            set => SetInput(ref _bundleSlopeConfigInput, value);
        }

        public double? BundleSlopeRatioInput
        {
            get => _bundleSlopeRatioInput;
            set => SetInput(ref _bundleSlopeRatioInput, value);
        }

        [JsonIgnore]
        public UomController BundleSlopeRatioUom { get; } =
            new UomController(nameof(BundleSlopeRatioInput), UomGroup.PlateVoltage);

        #endregion

        public int MotorEnclosureNumber
        {
            get => motorEnclosureNumber;
            set => SetInput(ref motorEnclosureNumber, value);
        }

        public int HeaderWeldingProcessNumber
        {
            get => headerWeldingProcessNumber;
            set => SetInput(ref headerWeldingProcessNumber, value);
        }

        public int HeaderBoxSurfaceTreatmentProcessNumber
        {
            get => headerBoxSurfaceTreatmentProcessNumber;
            set => SetInput(ref headerBoxSurfaceTreatmentProcessNumber, value);
        }

        #endregion

        #region Fabrication Scope

        /// <summary>
        /// Builds a phrase from the exchanger count, the scope with its Unit word replaced, and a
        /// plural s. For example, with InParallelCount 2 and InSeriesCount 3, QuantityWord gets 6.
        /// A scope reading "Complete Unit" with a unit type described as "Air Cooler" becomes
        /// "Complete Air Cooler". The s is added only when Quantity exceeds 1, which is read apart
        /// from that product. A null scope leaves the middle part empty through ?.
        /// </summary>
        public override string FabricationScopeDescription =>
            $"{QuantityWord(InParallelCount * InSeriesCount)} {FabricationScope?.Replace("Unit", AirCoolerUnitType.Description())}{(Quantity > 1 ? "s" : string.Empty)}";

        #endregion

        #endregion

        /// <summary>
        /// The fan diameter and motor power controllers also carry drop-down value lists from
        /// DropDownLists.
        /// </summary>
        [JsonIgnore]
        public UomController FanDiameterUom { get; } =
            new UomController(nameof(FanDiameter), UomGroup.Length, DropDownLists.FanDiameter);
        [JsonIgnore]
        public UomController MotorDesignPowerUom { get; } =
            new UomController(nameof(MotorDesignPower), UomGroup.Power, DropDownLists.MotorPower);

        [JsonIgnore]
        public UomController AirCoolerCurrencyUom { get; } = new UomController(UomGroup.Currency,
            new[]
            {
                nameof(PriceBundleLessTubes), nameof(PriceMatHeader), nameof(PriceBundleLabor), nameof(PriceAluminum),
                nameof(PriceStructure), nameof(PriceAirRecirculation), nameof(PriceLouverAtTopOrBottom),
                nameof(PriceHeatingCoil), nameof(PriceWalkwaysAndLadders)
            });


        /// <summary>
        /// Starts at two fans per bay; with int?, a repeated null counts as no change.
        /// </summary>
        public int? FansPerBay
        {
            get => _fansPerBay;
            set
            {
                if (value == _fansPerBay)
                {
                    return;
                }

                _fansPerBay = value;
                OnInputPropertyChanged();
            }
        }

        public double? FanDiameter
        {
            get => _fanDiameter;
            set
            {
                if (value.Equals(_fanDiameter))
                {
                    return;
                }

                _fanDiameter = value;
                OnInputPropertyChanged();
            }
        }

        public double? MotorDesignPower
        {
            get => _motorDesignPower;
            set
            {
                if (value.Equals(_motorDesignPower))
                {
                    return;
                }

                _motorDesignPower = value;
                OnInputPropertyChanged();
            }
        }

        public string PlenumTypeInput
        {
            get => plenumTypeInput;
            set => SetInput(ref plenumTypeInput, value);
        }


        /// <summary>
        /// Kept apart from OperatingEventsInput, which is where AddNewMotorPowerEvent puts its
        /// events.
        /// </summary>
        public BindingList<MotorPowerEventViewModel> OutputMotorPowerEvents { get; set; } =
            new BindingList<MotorPowerEventViewModel>();
        #endregion

        #region Private Properties

        /// <summary>
        /// The plenum type starts as the Program description.
        /// </summary>
        private string plenumTypeInput = AirCoolerPlenumType.Program.Description();


        #region UI Model

        private double? _bayWidth;

        private double? _bundleWidth = null;
        private string _mountingType = ValmeDor.Calc.Enums.MountingType.PipeRack.Description();

        private HeatTreatmentRequirement _headerBoxHeatTreatmentRequirement;

        /// <summary>
        /// Defaults to an air-cooled heat exchanger, whose description FabricationScopeDescription
        /// puts in place of Unit.
        /// </summary>
        private AirCoolerUnitType? _airCoolerUnitType = ValmeDor.Calc.Enums.AirCoolerUnitType.AirCooledHeatExchanger;
        private double? _legHeight;
        private double? _pipeRackCenters = null;
        private double? _bareAreaPerExchanger;
        private int? _tubeRows;
        private double? _desPress;
        private double? _desTemp;
        private FanArrangement? _fanArrangement = ValmeDor.Calc.Enums.FanArrangement.InducedDraft;
        /// <summary>
        /// supportStructureType, fanDriverType and _headerBoxSplitCount have no initializer, so
        /// they start at their enum's zero value.
        /// </summary>
        private SupportStructureType supportStructureType;
        private FanDriveType fanDriverType;
        private HeaderBoxSplit _headerBoxSplitCount;

        #endregion
        #endregion

        #region Output

        #region Fans

        private int? _fansPerBay = 2;
        private double? _fanDiameter;
        private double? _motorDesignPower;

        #endregion
        #endregion
    }
}
