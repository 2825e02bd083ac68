/*
 * Abstract base view model for one heat-exchanger item. It holds the design inputs, the calculated
 * results (weights, prices, costs, emissions) and the child collections: nozzles, pipelines,
 * parts, activities, installation items and operating events, all saved through Json.NET. The
 * constructor routes every input list and child input model into one revision path: list add,
 * delete or reset events and child InputRevised events end in IsInputRevised = true, which
 * rewrites CalcStatus. That happens only while AllowRevisedInputEvents and the global
 * PropertyChangedSettings flag both allow it. The Get…Output methods turn the result properties
 * into labelled rows, and SetUomSystem pushes one unit system into every child while linking the
 * shared UomControllers to the nozzle and pipeline objects they format.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using ValmeDor.Calc;
using ValmeDor.Calc.Entities;
using ValmeDor.Calc.Enums;
using ValmeDor.Controls;
using ValmeDor.Drawings;
using ValmeDor.Repository;
using ValmeDor.Units;

namespace ValmeDor.ViewModels
{
	/// <summary>
	/// ItemTypeNameHandling.Auto makes Json.NET write a $type marker for any collection item whose
	/// runtime type differs from the declared item type. This lets lists declared with base types,
	/// such as parts or operating events, reload as their concrete subclasses.
	/// </summary>
	[JsonObject(ItemTypeNameHandling = TypeNameHandling.Auto)]
	public abstract class ExchViewModel : MeasurableViewModel, IXsExchCommonProperties
	{

		#region Private Instance Variables

		/// <summary>
		/// Backing field for IsInputRevised. It is marked NonSerialized so serializers that honour
		/// the attribute skip it, and a newly constructed or loaded item starts from false.
		/// </summary>
		[NonSerialized]
		private bool _inputRevised;

		/// <summary>
		/// Series and parallel counts both start at 1, so Quantity, their product, is 1 for a new
		/// item.
		/// </summary>
		private int? _inSeriesCount = 1;
		private int? _inParallelCount = 1;
		private double? _bareAreaPerExchanger;
		private double? _duty;
		/// <summary>
		/// The duty multiplier starts at 1.
		/// </summary>
		private double? _dutyMultiplier = 1;
		private double? _emptyWeightPerExch;
		private double? _operatingWeightPerExch;
		private double? _hydrotestWeightPerExch;
		private double? _bundleWeightPerExch;
		private double? _emptyWeightTotal;
		private double? _operatingWeightTotal;
		private double? _hydrotestWeightTotal;
		private double? _bundleWeightTotal;
		private string _designRemarks;
		private string _itemNo;
		/// <summary>
		/// Initial status text. IsInputRevised replaces it once input is marked revised.
		/// </summary>
		private string _calcStatus = "Ready";
		/// <summary>
		/// A new item starts with 2 tube passes.
		/// </summary>
		private int? _tubepasses = 2;
		private double _purchasePriceEstimateEscalationPercentage;
		private double? _bareAreaPerExchangerCalculated;
		/// <summary>
		/// Read from the application settings once, when the item is constructed. A later change to
		/// the setting does not reach existing items, but a loaded file overwrites the value
		/// through CostEvaluationPeriodOutput.
		/// </summary>
		private double _costEvaluationPeriodOutput = IocContainer.AppSettings.EvaluationPeriod;
		private double? _operatingCost;
		private double? _totalCost;
		private double? _pricePurchTotal;
		private double? _purchasePriceTotalBid;
		private double? _laborPricePerExch;
		private double? _materialPricePerExch;
		private double? _pricePerExch;
		private double? _salesQuotationPricePerExchHold;
		private double? _total_CO2e;
		private double? _fabrication_CO2e;
		private double? _installation_CO2e;
		private double? _operating_CO2e;

		private string _messageSeverity;
		private string _service;
		private string _optionNo;
		/// <summary>
		/// Protected so subclasses can read or replace the starting scope. It defaults to the
		/// description text of CompleteUnit, not the enum name.
		/// </summary>
		protected string _fabricationScope = ShellTubeFabricationScope.CompleteUnit.Description();

		#endregion

		/// <summary>
		/// Each concrete exchanger type decides how a nozzle is created and added to Nozzles.
		/// </summary>
		public abstract void AddNewNozzle();

		/// <summary>
		/// Json.NET calls this after it has filled the object. Any part that came back without its
		/// Parts reference is pointed at the PartsInput list that holds it.
		/// </summary>
		[OnDeserialized]
		internal void OnDeserializedMethod(StreamingContext context)
		{
			foreach (var part in PartsInput)
			{
				// Only a null reference is replaced, so a part that already refers to a list keeps
				// it.
				if (part.Parts == null)
					part.Parts = PartsInput;
			}
		}

		#region Properties

		public ScheduleViewModel ScheduleViewModel { get; set; } = new ScheduleViewModel();
		public SpreadsheetCalcWorkbook SpreadsheetWorkbook { get; set; } = new SpreadsheetCalcWorkbook();
		public bool IsSpreadsheetWorkbookActive { get; set; } = true;

		#endregion

		#region Calc Only Properties

		/// <summary>
		/// The UomControllers are JsonIgnore'd and get-only, so each constructor builds them fresh
		/// rather than reading them from a file. This one follows BareAreaPerExchanger.
		/// </summary>
		[JsonIgnore]
		public UomController BareAreaPerExchangerUom { get; } = new UomController(nameof(BareAreaPerExchanger), UomGroup.Area, null);

		/// <summary>
		/// A single controller covers all four CO2e properties. GetEmissionsOutputItems also uses
		/// its ToString as the unit text.
		/// </summary>
		[JsonIgnore]
		public UomController Emissions_Uom { get; } = new UomController(UomGroup.Mass, nameof(Total_CO2e), nameof(Fabrication_CO2e), nameof(Installation_CO2e), nameof(Operating_CO2e));

		public List<DrawingViewModel> SettingPlanDrawingViewModels { get; } = new List<DrawingViewModel>();
		public List<EmissionsItemViewModel> EmissionsItemViewModels { get; } = new List<EmissionsItemViewModel>();

		#endregion

		#region UOM Properties

		[JsonIgnore]
		public UomController DutyUom { get; } = new UomController(nameof(Duty), UomGroup.Power, null);

		/// <summary>
		/// One mass controller drives every per-exchanger and total weight property. Its ToString
		/// supplies the unit text in the fabrication output rows.
		/// </summary>
		[JsonIgnore]
		public UomController WeightUom { get; } = new UomController(UomGroup.Mass, nameof(EmptyWeightPerExch), nameof(EmptyWeightTotal), nameof(BundleWeightPerExch), nameof(OperatingWeightPerExch), nameof(OperatingWeightTotal), nameof(HydrotestWeightPerExch), nameof(HydrotestWeightTotal), nameof(BundleWeightTotal));

		#endregion

		public XsOptions XsOptions { get; set; } = new XsOptions();

		public XsFile XsFile { get; set; } = new XsFile();

		#region XML Output

		/// <summary>
		/// Each constructed item gets a new short GUID string. When a file is loaded, the setter
		/// replaces it with the stored Id.
		/// </summary>
		public string Id { get; set; } = (string) ShortGuid.NewGuid();

		/// <summary>
		/// The constructor subscribes to this instance's InputRevised, so tube edits mark the whole
		/// item revised.
		/// </summary>
		public TubesViewModel Tubes { get; set; } = new TubesViewModel();

		[JsonIgnore]
		public UomController BareAreaPerExchangerCalculatedUom { get; } = new UomController(nameof(BareAreaPerExchangerCalculated), UomGroup.Area, null);

		/// <summary>
		/// Lists every currency-valued property. Its Currency short name is also used as the unit
		/// label in the fabrication price rows.
		/// </summary>
		[JsonIgnore]
		public UomController CurrencyUom { get; } = new UomController(UomGroup.Currency, nameof(OperatingCost), nameof(TotalPurchasePrice), nameof(PricePerExch), nameof(SalesQuotationPricePerExchHold), nameof(PurchasePriceTotalBid), nameof(TotalCost), nameof(LaborPricePerExch), nameof(MaterialPricePerExch));

		/// <summary>
		/// The constructor gives this instance a back-reference to the item and subscribes to its
		/// InputRevised.
		/// </summary>
		public InstallationScopeViewModel Installation { get; set; } = new InstallationScopeViewModel();

		/// <summary>
		/// Holds two kinds of messages, those typed "HTRI file" and all others.
		/// DeleteHtriImportMessages and DeleteCalcMessages each remove one kind and keep the other.
		/// </summary>
		public List<MessageViewModel> MessageList { get; } = new List<MessageViewModel>();

		/// <summary>
		/// Saved under the JSON name "OperatingEvents". Type names are written per item so each
		/// operating-event subclass reloads as itself. Changes to this list revise input.
		/// </summary>
		[JsonProperty(PropertyName = "OperatingEvents", ItemTypeNameHandling = TypeNameHandling.Auto)]
		public BindingList<OperatingEventViewModelBase> OperatingEventsInput { get; } = new BindingList<OperatingEventViewModelBase>();

		/// <summary>
		/// No ListChanged handler is attached here, so changes to this list do not mark the input
		/// revised.
		/// </summary>
		public BindingList<OperatingEventViewModelBase> OperatingEventsOutput { get; } = new BindingList<OperatingEventViewModelBase>();

		/// <summary>
		/// Both the input and output nominal-size properties of nozzles share this controller. Its
		/// LinkedObjects are assigned in SetUomSystem.
		/// </summary>
		[JsonIgnore]
		public UomController NozzleSizeUom { get; } = new UomController(UomGroup.NominalPipeSize, nameof(NozzleViewModel.NominalSize), nameof(NozzleViewModel.NominalSizeOutput));

		[JsonIgnore]
		// *** WARNING ***
		// This is not generally used because fluid rhoV2 is not a Designer output
		// We keep it here so its units can be rendered by finding the corresponding rho V2 value from the separate XsNozzle object having same nozzle id
		public UomController NozzleRhoVSquaredUom { get; } = new UomController(nameof(XsNozzle.FluidRhoVSquared), UomGroup.FluidRhoV2, null);

		/// <summary>
		/// Four pipeline size properties, both input and output, share this controller.
		/// SetUomSystem links it to the pipelines and their XsProperties.
		/// </summary>
		[JsonIgnore]
		public UomController PipelineSizeUom { get; } = new UomController(UomGroup.NominalPipeSize, nameof(PipeLineViewModel.MaxNominalSizeInput), nameof(PipeLineViewModel.MaxNominalSizeOutput), nameof(PipeLineViewModel.NozzleManifoldDiameterInput), nameof(PipeLineViewModel.ParallelUnitManifoldDiameterInput));

		[JsonIgnore]
		public UomController PipelineLengthUom { get; } = new UomController(UomGroup.Length, nameof(PipeLineViewModel.MainLineStraightLengthInput), nameof(PipeLineViewModel.MainLineStraightLengthOutput));

		[JsonIgnore]
		public UomController PipelineWeightUom { get; } = new UomController(UomGroup.Mass, nameof(PipeLineViewModel.FinishedWeight));

		[JsonIgnore]
		public UomController PipelineCostUom { get; } = new UomController(UomGroup.Currency, nameof(PipeLineViewModel.Cost));

		/// <summary>
		/// Saved under "BundleNozzles". The constructor attaches two handlers: the shared revision
		/// handler and a visibility handler that also watches each added nozzle's Service.
		/// </summary>
		[JsonProperty(PropertyName = "BundleNozzles", Order = -1)]
		public BindingList<NozzleViewModel> Nozzles { get; } = new BindingList<NozzleViewModel>();// Piping edited here

		public BindingList<PipeLineViewModel> Pipelines { get; } = new BindingList<PipeLineViewModel>();// These are the external piping per pipeline

		public BindingList<FabricationCostItemViewModel> FabricationCostItemViewModels { get; } = new BindingList<FabricationCostItemViewModel>();
		/// <summary>
		/// Cost values keyed by item name, kept as a plain dictionary that is saved with the item.
		/// </summary>
		public Dictionary<string, double?> FabricationChartCostItems { get; set; } = new Dictionary<string, double?>();
		/// <summary>
		/// The calculated bill of materials, saved as "BillOfMaterials". It is separate from
		/// PartsInput, the user-edited list that revises input when changed.
		/// </summary>
		[JsonProperty(PropertyName = "BillOfMaterials", ItemTypeNameHandling = TypeNameHandling.Auto, Order = -2)]
		public List<PartViewModel> PartsIncludedInEstimate { get; } = new List<PartViewModel>();

		#endregion

		#region Input XML

		/// <summary>
		/// User-edited parts, saved as "BillOfMaterialsInput". ListChanged hooks each added part so
		/// that a change to IsUserCodeMaterialInvalid refreshes AreUserCodeMaterialValid.
		/// </summary>
		[JsonProperty(PropertyName = "BillOfMaterialsInput", ItemTypeNameHandling = TypeNameHandling.Auto)]
		public BindingList<PartViewModel> PartsInput { get; } = new BindingList<PartViewModel>();

		#endregion

		#region Extra Output XML

		/// <summary>
		/// Appended as name/description rows after the fabrication output. SetUomSystem sets the
		/// inch-description flag on the measurable items.
		/// </summary>
		public List<SalesQuoteItemViewModel> QuoteItems { get; set; } = new List<SalesQuoteItemViewModel>();

		#endregion

		#region Input

		/// <summary>
		/// The output activity list is a plain List with no event wiring. The editable counterpart
		/// is FabricationActivityInput.
		/// </summary>
		public List<ActivityViewModel> FabricationActivityOutput { get; } = new List<ActivityViewModel>();

		/// <summary>
		/// Activities the user edits. Additions here mark input revised, and
		/// AddNewUserDefinedActivity copies its labour rate from the first entry.
		/// </summary>
		public BindingList<ActivityViewModel> FabricationActivityInput { get; } = new BindingList<ActivityViewModel>();

		//InstallationItemsOutput
		[JsonProperty(PropertyName = "InstallationItems")]
		public List<InstallationItemViewModel> InstallationItemsOutput { get; } = new List<InstallationItemViewModel>();

		public BindingList<InstallationItemViewModel> InstallationItemsInput { get; } = new BindingList<InstallationItemViewModel>();

		/// <summary>
		/// Starts from Clone() of the repository's options. The constructor subscribes to this
		/// instance's InputRevised, so an instance assigned later through the setter is not hooked
		/// by this class.
		/// </summary>
		public InstallationOptionsViewModel InstallationOptionsViewModel { get; set; } = InstallationOptionsRepository.InstallationOptionsViewModel.Clone();

		//InstallationDetailsOutput
		[JsonProperty(ItemTypeNameHandling = TypeNameHandling.Auto)]
		public List<InstallationDetailViewModel> InstallationDetailsOutput { get; } = new List<InstallationDetailViewModel>();
		#endregion

		[JsonIgnore]
		public UomController CurrencyPerEnergyUom { get; } = new UomController(null, UomGroup.CurrencyPerPower, null);

		/// <summary>
		/// Order of wiring matters. Each list's shared ListChanged handler is added before the
		/// visibility lambdas, and handlers run in subscription order, so revision marking happens
		/// before pipeline visibility is recomputed.
		/// </summary>
		protected ExchViewModel()
		{
			// Gives the installation model its back-reference before any events can fire.
			Installation.ExchViewModel = this;

			// The shared handler marks input revised and hooks the InputRevised event of each item
			// added.
			Nozzles.ListChanged += ListChanged;
			Pipelines.ListChanged += ListChanged;
			OperatingEventsInput.ListChanged += ListChanged;

			// Child input models report edits through InputRevised, and every such event funnels
			// into IsInputRevised = true.
			Tubes.InputRevised += InputRevisedDelegate;
			Installation.InputRevised += InputRevisedDelegate;

			PartsInput.ListChanged += ListChanged;
			InstallationItemsInput.ListChanged += ListChanged;
			FabricationActivityInput.ListChanged += ListChanged;
			InstallationOptionsViewModel.InputRevised += InputRevisedDelegate;
			ScheduleViewModel.InputRevised += InputRevisedDelegate;

			// piping
			Pipelines.ListChanged += (s, a) =>
			{
				if (a.ListChangedType == ListChangedType.ItemAdded)
					UpdatePipelineVisibility();
			};

			// When a nozzle is added, visibility is recomputed, and the new nozzle is watched so a
			// later change of its Service recomputes it again.
			Nozzles.ListChanged += (sender, e) =>
			{
				if (e.ListChangedType == ListChangedType.ItemAdded)
				{
					// Looks up the added item by NewIndex and skips the work if the sender is not
					// a binding list or the item is not a nozzle.
					if (sender is IBindingList bindingList &&
					    bindingList[e.NewIndex] is NozzleViewModel item)
					{
						UpdatePipelineVisibility();

						item.PropertyChanged += (o, args2) =>
						{
							if (args2.PropertyName == nameof(item.Service))
								UpdatePipelineVisibility();
						};
					}
				}

				// On deletion the item is already gone, so only the recomputation runs.
				if (e.ListChangedType == ListChangedType.ItemDeleted)
				{
					UpdatePipelineVisibility();
				}
			};
		}

		/// <summary>
		/// Defaults to false. While it is false, IsInputRevised cannot change in either direction,
		/// so events raised while a file loads leave the flag alone.
		/// </summary>
		internal bool AllowRevisedInputEvents { get; set; }

		/// <summary>
		/// Changes only when the value differs and both AllowRevisedInputEvents and the global
		/// PropertyChangedSettings.AllowRevisedInputEvents are true. Setting it back to false
		/// clears the flag but leaves CalcStatus unchanged.
		/// </summary>
		public bool IsInputRevised
		{
			get => _inputRevised;
			set
			{
				if (_inputRevised == value || !AllowRevisedInputEvents || !PropertyChangedSettings.AllowRevisedInputEvents)
					return;
				_inputRevised = value;
				OnPropertyChanged("IsInputRevised");

				if (_inputRevised)
				{
					// Example: with ItemNo "E-101" the status reads "Input is revised for 'E-101'.
					// Run calculations to update the results."
					CalcStatus = "Input is revised for '" + ItemNo + "'.  Run calculations to update the results.";
				}
			}
		}

		/// <summary>
		/// True for any severity other than null or exactly "info". It is refreshed whenever
		/// MessageSeverity changes.
		/// </summary>
		[JsonIgnore]
		public bool HasImportantMessages => MessageSeverity != null && MessageSeverity != "info";

		/// <summary>
		/// Recomputed on each read from the parts' own message lists. Its change notice is raised
		/// only from the MessageSeverity setter.
		/// </summary>
		[JsonIgnore]
		public bool HasPartMessages => PartsInput.Any(x => x.MessageList.Count > 0);

		/// <summary>
		/// Lifted int multiplication: 2 in series and 3 in parallel give 6, and null in either
		/// count gives null.
		/// </summary>
		public int? Quantity => InSeriesCount * InParallelCount;

		/// <summary>
		/// "E-101" with OptionNo "B" gives "E-101 Option B". A null or empty option gives just the
		/// item number.
		/// </summary>
		public string ItemAndOption => ItemNo + (string.IsNullOrEmpty(OptionNo) ? string.Empty : " Option " + OptionNo);

		public string ItemNo
		{
			get => _itemNo;
			set
			{
				if (value == _itemNo) return;
				_itemNo = value;
				OnPropertyChanged(true, nameof(ItemNo));

				// The titles and ItemAndOption are built from ItemNo, so their bindings are
				// refreshed here.
				RaisePropertyChanged(nameof(BillOfMaterialsTitle));
				RaisePropertyChanged(nameof(ActivitiesTitle));
				RaisePropertyChanged(nameof(ItemAndOption));
			}
		}

		/// <summary>
		/// Splitting on every invalid file-name character and joining the pieces drops those
		/// characters: "E-101/A" becomes "E-101A". A null or empty ItemNo becomes "heat exchanger".
		/// </summary>
		public string ItemNoWithoutInvalidFileChars()
		{
			return string.Concat((string.IsNullOrEmpty(ItemNo) ? "heat exchanger" : ItemNo).Split(System.IO.Path.GetInvalidFileNameChars()));
		}

		public string Service
		{
			get => _service;
			set
			{
				if (value == _service)
					return;
				_service = value;
				OnPropertyChanged(true, nameof(Service));
			}
		}

		public string OptionNo
		{
			get => _optionNo;
			set
			{
				if (value == _optionNo)
					return;
				_optionNo = value;
				OnPropertyChanged(true, nameof(OptionNo));

				// OptionNo also feeds ItemAndOption and both titles, so it raises the same
				// dependents as ItemNo.
				RaisePropertyChanged(nameof(BillOfMaterialsTitle));
				RaisePropertyChanged(nameof(ActivitiesTitle));
				RaisePropertyChanged(nameof(ItemAndOption));
			}
		}

		/// <summary>
		/// Builds the fabrication summary rows: price, shop, labour rate, scope and weights, then a
		/// "Materials of Construction" header followed by the quote items. The "#,###" format gives
		/// group separators and no decimals, and a zero weight prints as an empty string.
		/// </summary>
		public List<ValmeDor.Controls.OutputViewItem> GetFabricationOutputViewItems()
		{
			// The rounding argument passed to OptimizerMath.Rnd is -2 when RoundReportedWeights is
			// on and 0 otherwise. The Rounded… properties use the same rule.
			int rounding = IocContainer.AppSettings.RoundReportedWeights ? -2 : 0;

			List<OutputViewItem> outputViewItems;
			// When no shop is set, rates is null and the labour-rate row shows null value and
			// unit.
			var rates = ShopViewModelOutput?.GetEquipmentRatesViewModel(this);

			// Vessels get the same rows except Bundle Weight, which only the other exchanger types
			// show.
			if (this is VesselViewModel)
			{
				outputViewItems = new List<OutputViewItem>
				{
					new OutputViewItem("Purchase Price (Total)", TotalPurchasePrice, CurrencyUom.UnitOfMeasure.Currency?.ShortName, 0, true),
					new OutputViewItem("Purchase Price (Each)", PricePerExch, CurrencyUom.UnitOfMeasure.Currency?.ShortName),
					new OutputViewItem("Shop Location", ShopViewModelOutput?.Location),
					new OutputViewItem("Labor Rate", rates?.LaborRate, rates?.LaborRateUom?.ToString()),
					new OutputViewItem("Fabrication Scope", FabricationScopeDescription),
					new OutputViewItem("Empty Weight (Total/Each)", string.Format("{0} / {1} {2}",
						OptimizerMath.Rnd(EmptyWeightTotal, rounding).ToString("#,###"),
						OptimizerMath.Rnd(EmptyWeightPerExch, rounding).ToString("#,###"),
						WeightUom.ToString())),
					new OutputViewItem("Hydrotest Weight (Total/Each)", string.Format("{0} / {1} {2}",
						OptimizerMath.Rnd(HydrotestWeightTotal, rounding).ToString("#,###"),
						OptimizerMath.Rnd(HydrotestWeightPerExch, rounding).ToString("#,###"),
						WeightUom.ToString())),
					new OutputViewItem(string.Empty, string.Empty),
					new OutputViewItem("Materials of Construction", string.Empty, 0, true),
				};
			}
			else
			{
				outputViewItems = new List<OutputViewItem>
				{
					new OutputViewItem("Purchase Price (Total)", TotalPurchasePrice, CurrencyUom.UnitOfMeasure.Currency?.ShortName, 0, true),
					new OutputViewItem("Purchase Price (Each)", PricePerExch, CurrencyUom.UnitOfMeasure.Currency?.ShortName),
					new OutputViewItem("Shop Location", ShopViewModelOutput?.Location),
					new OutputViewItem("Labor Rate", rates?.LaborRate, rates?.LaborRateUom?.ToString()),
					new OutputViewItem("Fabrication Scope", FabricationScopeDescription),
					new OutputViewItem("Empty Weight (Total/Each)", string.Format("{0} / {1} {2}",
						OptimizerMath.Rnd(EmptyWeightTotal, rounding).ToString("#,###"),
						OptimizerMath.Rnd(EmptyWeightPerExch, rounding).ToString("#,###"),
						WeightUom.ToString())),
					new OutputViewItem("Hydrotest Weight (Total/Each)", string.Format("{0} / {1} {2}",
						OptimizerMath.Rnd(HydrotestWeightTotal, rounding).ToString("#,###"),
						OptimizerMath.Rnd(HydrotestWeightPerExch, rounding).ToString("#,###"),
						WeightUom.ToString())),
					new OutputViewItem("Bundle Weight (Total/Each)", string.Format("{0} / {1} {2}",
						OptimizerMath.Rnd(BundleWeightTotal, rounding).ToString("#,###"),
						OptimizerMath.Rnd(BundleWeightPerExch, rounding).ToString("#,###"),
						WeightUom.ToString())),
					new OutputViewItem(string.Empty, string.Empty),
					new OutputViewItem("Materials of Construction", string.Empty, 0, true),
				};
			}

			// Each quote item becomes one row after the header, with its name as label and its
			// description as value.
			outputViewItems.AddRange(QuoteItems.Select(x => new OutputViewItem(x.Name, x.Description)));
			return outputViewItems;
		}

		/// <summary>
		/// Units are set before Add, so the event already uses project units when ListChanged fires
		/// and marks the input revised.
		/// </summary>
		protected void AddOperatingEvent(OperatingEventViewModelBase operatingEvent)
		{
			operatingEvent.SetUomSystem(new UnitConversionArgs(ProjectViewModel.UomSystem, ProjectViewModel.Currency, true));
			OperatingEventsInput.Add(operatingEvent);
		}

		public List<ValmeDor.Controls.OutputViewItem> GetInstallationOutputItems()
		{
			return new List<OutputViewItem>
			{
				new OutputViewItem("Installation Cost", Installation.TotalCost, CurrencyUom.ToString()),
				new OutputViewItem("Plant Location", PlantSiteViewModelOutput?.Name),
			};
		}

		/// <summary>
		/// The evaluation period row always uses the literal unit "years".
		/// </summary>
		public List<ValmeDor.Controls.OutputViewItem> GetOperatingCostOutputItems()
		{
			return new List<OutputViewItem>
			{
				new OutputViewItem("Operating Cost", OperatingCost, CurrencyUom.ToString()),
				new OutputViewItem("Plant Location", PlantSiteViewModelOutput?.Name),
				new OutputViewItem("Evaluation Period", CostEvaluationPeriodOutput, "years"),
			};
		}

		/// <summary>
		/// One handler shared by every child input model. It only ever sets the flag to true,
		/// subject to the gates in IsInputRevised.
		/// </summary>
		public void InputRevisedDelegate(object sender, EventArgs e)
		{
			IsInputRevised = true;
		}

		public string CalcStatus
		{
			get => _calcStatus;
			set
			{
				if (value == _calcStatus)
					return;
				_calcStatus = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Saved under the JSON name "Scope". Virtual so subclasses can add behaviour, and a
		/// changed value marks input revised.
		/// </summary>
		[JsonProperty(PropertyName = "Scope")]
		public virtual string FabricationScope
		{
			get => _fabricationScope;
			set
			{
				if (value == _fabricationScope)
					return;
				_fabricationScope = value;
				OnPropertyChanged();

				IsInputRevised = true;
			}
		}

		/// <summary>
		/// A plain auto-property that is not derived from FabricationScope in this class. The
		/// fabrication output shows this text rather than the scope value.
		/// </summary>
		public virtual string FabricationScopeDescription { get; set; }

		public virtual int? Tubepasses
		{
			get => _tubepasses;
			set
			{
				if (value == _tubepasses)
					return;
				_tubepasses = value;
				OnPropertyChanged();

				IsInputRevised = true;
			}
		}

		public virtual double? BareAreaPerExchanger
		{
			get => _bareAreaPerExchanger;
			set
			{
				// Nullable double Equals treats null as equal to null and NaN as equal to NaN, so
				// repeating either assignment is a no-op that does not revise input.
				if (value.Equals(_bareAreaPerExchanger))
					return;
				_bareAreaPerExchanger = value;
				OnPropertyChanged();

				IsInputRevised = true;
			}
		}

		/// <summary>
		/// The CO2e results are plain storage with no change notification. Bindings pick up new
		/// values only when something else refreshes them.
		/// </summary>
		public double? Total_CO2e
		{
			get => _total_CO2e;
			set => _total_CO2e = value;
		}

		public double? Fabrication_CO2e
		{
			get => _fabrication_CO2e;
			set => _fabrication_CO2e = value;
		}

		public double? Installation_CO2e
		{
			get => _installation_CO2e;
			set => _installation_CO2e = value;
		}

		public double? Operating_CO2e
		{
			get => _operating_CO2e;
			set => _operating_CO2e = value;
		}

		/// <summary>
		/// Each value is formatted with S(0) and followed by the Emissions_Uom text in one string,
		/// so the separate unit argument is null.
		/// </summary>
		public List<ValmeDor.Controls.OutputViewItem> GetEmissionsOutputItems()
		{
			return new List<OutputViewItem>
			{
				new OutputViewItem("Total CO2e", string.Format("{0} {1}", Total_CO2e.S(0), Emissions_Uom), null),
				new OutputViewItem("Fabrication CO2e", string.Format("{0} {1}", Fabrication_CO2e.S(0), Emissions_Uom), null),
				new OutputViewItem("Installation CO2e", string.Format("{0} {1}", Installation_CO2e.S(0), Emissions_Uom), null),
				new OutputViewItem("Operating CO2e", string.Format("{0} {1}", Operating_CO2e.S(0), Emissions_Uom), null)
			};
		}


		/// <summary>
		/// Saved as "ExchInSeries". A change revises input, refreshes the description and Quantity,
		/// and recomputes pipeline visibility.
		/// </summary>
		[JsonProperty(PropertyName = "ExchInSeries")]
		public int? InSeriesCount
		{
			get => _inSeriesCount;
			set
			{
				if (value == _inSeriesCount)
					return;
				_inSeriesCount = value;
				OnPropertyChanged();

				IsInputRevised = true;

				RaisePropertyChanged("BillOfMaterialsDescription");
				RaisePropertyChanged(nameof(Quantity));

				UpdatePipelineVisibility();
			}
		}
		/// <summary>
		/// Saved as "ExchInParallel". A change revises input and refreshes the description and
		/// Quantity.
		/// </summary>
		[JsonProperty(PropertyName = "ExchInParallel")]
		public int? InParallelCount
		{
			get => _inParallelCount;
			set
			{
				if (value == _inParallelCount)
					return;
				_inParallelCount = value;
				OnPropertyChanged();

				IsInputRevised = true;

				RaisePropertyChanged("BillOfMaterialsDescription");
				RaisePropertyChanged(nameof(Quantity));
			}
		}
		public virtual double? Duty
		{
			get => _duty;
			set
			{
				if (value.Equals(_duty))
					return;
				_duty = value;
				OnPropertyChanged();

				IsInputRevised = true;
			}
		}
		public virtual double? DutyMultiplier
		{
			get => _dutyMultiplier;
			set
			{
				if (value.Equals(_dutyMultiplier))
					return;
				_dutyMultiplier = value;
				OnPropertyChanged();

				IsInputRevised = true;
			}
		}

		/// <summary>
		/// Per-exchanger price × Quantity in thousands: 12,500 × 4 / 1000 gives 50. Null if either
		/// factor is null.
		/// </summary>
		public double? LaborPriceTotalThousands => LaborPricePerExch * Quantity / 1000d;
		public double? MaterialPriceTotalThousands => MaterialPricePerExch * Quantity / 1000d;

		public double? LaborPricePerExch
		{
			get => _laborPricePerExch;
			set
			{
				if (value.Equals(_laborPricePerExch))
					return;
				_laborPricePerExch = value;
				OnPropertyChanged();

				// The thousands total depends on this price, so its binding is refreshed here.
				RaisePropertyChanged(nameof(LaborPriceTotalThousands));
			}
		}

		public double? MaterialPricePerExch
		{
			get => _materialPricePerExch;
			set
			{
				if (value.Equals(_materialPricePerExch))
					return;
				_materialPricePerExch = value;
				OnPropertyChanged();

				RaisePropertyChanged(nameof(MaterialPriceTotalThousands));
			}
		}

		/// <summary>
		/// Weight results are plain storage with no notification. They are read by the output rows
		/// and the Rounded… properties.
		/// </summary>
		public double? EmptyWeightPerExch
		{
			get => _emptyWeightPerExch;
			set => _emptyWeightPerExch = value;
		}
		public double? OperatingWeightPerExch
		{
			get => _operatingWeightPerExch;
			set => _operatingWeightPerExch = value;
		}
		public double? HydrotestWeightPerExch
		{
			get => _hydrotestWeightPerExch;
			set => _hydrotestWeightPerExch = value;
		}

		/// <summary>
		/// Computed on every read, so a change to RoundReportedWeights shows on the next read.
		/// </summary>
		[JsonIgnore]
		public double? RoundedEmptyWeightPerExch =>
			OptimizerMath.Rnd(EmptyWeightPerExch, IocContainer.AppSettings.RoundReportedWeights ? -2 : 0);

		[JsonIgnore]
		public double? RoundedOperatingWeightPerExch =>
			OptimizerMath.Rnd(OperatingWeightPerExch, IocContainer.AppSettings.RoundReportedWeights ? -2 : 0);

		[JsonIgnore]
		public double? RoundedHydrotestWeightPerExch =>
			OptimizerMath.Rnd(HydrotestWeightPerExch, IocContainer.AppSettings.RoundReportedWeights ? -2 : 0);

		[JsonIgnore]
		public double? RoundedBundleWeightPerExch =>
			OptimizerMath.Rnd(BundleWeightPerExch, IocContainer.AppSettings.RoundReportedWeights ? -2 : 0);

		public double? BundleWeightPerExch
		{
			get => _bundleWeightPerExch;
			set => _bundleWeightPerExch = value;
		}

		public double? EmptyWeightTotal
		{
			get => _emptyWeightTotal;
			set => _emptyWeightTotal = value;
		}

		public double? OperatingWeightTotal
		{
			get => _operatingWeightTotal;
			set => _operatingWeightTotal = value;
		}

		public double? HydrotestWeightTotal
		{
			get => _hydrotestWeightTotal;
			set => _hydrotestWeightTotal = value;
		}

		public double? BundleWeightTotal
		{
			get => _bundleWeightTotal;
			set => _bundleWeightTotal = value;
		}

		/// <summary>
		/// These flags read straight through to ProjectViewModel, which must be set before they are
		/// read.
		/// </summary>
		[JsonIgnore]
		public bool IncludeOperatingCost => ProjectViewModel.IncludeOperatingCost;

		[JsonIgnore]
		public bool IncludeInstallationCost => ProjectViewModel.IncludeInstallationCost;

		[JsonIgnore]
		public bool IncludePurchasePrice => ProjectViewModel.IncludePurchasePrice;

		public string DesignRemarks
		{
			get => _designRemarks;
			set
			{
				if (value == _designRemarks)
					return;
				_designRemarks = value;
				OnPropertyChanged();

				IsInputRevised = true;
			}
		}

		/// <summary>
		/// True when no user-edited part reports an invalid user-code material, which includes an
		/// empty PartsInput.
		/// </summary>
		[JsonIgnore]
		public bool AreUserCodeMaterialValid => PartsInput.All(x => !x.IsUserCodeMaterialInvalid);

		/// <summary>
		/// Shared handler for the input lists. Additions mark input revised only when events are
		/// allowed and then hook the new item. Deletions always attempt the mark. A reset re-hooks
		/// every item.
		/// </summary>
		protected virtual void ListChanged(object sender, ListChangedEventArgs e)
		{
			var bindingList = sender as IBindingList;

			if (e.ListChangedType == ListChangedType.ItemAdded)
			{
				// NewIndex gives the position of the added item. bindingList is null when the
				// sender is not an IBindingList.
				var item = bindingList?[e.NewIndex];

				if (PropertyChangedSettings.AllowEvents)
				{
					IsInputRevised = true;
				}

				if (item is InputViewModel input)
				{
					input.InputRevised += InputRevisedDelegate;
				}

				if (item is PartViewModel partViewModel)
				{
					// Relays the part's validity change as a change of AreUserCodeMaterialValid on
					// this item.
					partViewModel.PropertyChanged += (s, a) =>
					{
						if (a.PropertyName == nameof(partViewModel.IsUserCodeMaterialInvalid))
						{
							RaisePropertyChanged(nameof(AreUserCodeMaterialValid));
						}
					};
				}
			}

			if (e.ListChangedType == ListChangedType.ItemDeleted)
			{
				IsInputRevised = true;
			}

			// Only the first item's type decides whether the list is re-hooked, and the foreach
			// then casts every item to InputViewModel.
			if (e.ListChangedType == ListChangedType.Reset && 
			    bindingList != null && 
			    bindingList.Count > 0 && 
			    bindingList[0] is InputViewModel)
			{
				foreach (InputViewModel item in bindingList)
				{
					// Removing before adding leaves each item with exactly one subscription, even
					// for items already hooked when they were added.
					item.InputRevised -= InputRevisedDelegate;
					item.InputRevised += InputRevisedDelegate;
				}
			}
		}


		/// <summary>
		/// An input: a change marks the item revised.
		/// </summary>
		public double PurchasePriceEstimateEscalationPercentage
		{
			get => _purchasePriceEstimateEscalationPercentage;
			set
			{
				if (value.Equals(_purchasePriceEstimateEscalationPercentage))
					return;
				_purchasePriceEstimateEscalationPercentage = value;
				OnPropertyChanged();

				IsInputRevised = true;
			}
		}

		public double? BareAreaPerExchangerCalculated
		{
			get => _bareAreaPerExchangerCalculated;
			set => _bareAreaPerExchangerCalculated = value;
		}

		/// <summary>
		/// Saved as "CostEvaluationPeriod". It notifies but does not revise input, unlike the
		/// design inputs.
		/// </summary>
		[JsonProperty("CostEvaluationPeriod")]
		public double CostEvaluationPeriodOutput
		{
			get => _costEvaluationPeriodOutput;
			set
			{
				if (value.Equals(_costEvaluationPeriodOutput))
					return;
				_costEvaluationPeriodOutput = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Cost and price results notify on change but never mark input revised.
		/// </summary>
		public double? OperatingCost
		{
			get => _operatingCost;
			set
			{
				if (value.Equals(_operatingCost))
					return;
				_operatingCost = value;
				OnPropertyChanged();
			}
		}

		[JsonIgnore]
		public double? OperatingCostThousands => OperatingCost / 1000d;

		public double? TotalCost
		{
			get => _totalCost;
			set
			{
				if (value.Equals(_totalCost))
					return;
				_totalCost = value;
				OnPropertyChanged();
			}
		}

		[JsonIgnore]
		public double? TotalCostThousands => TotalCost / 1000d;

		public double? TotalPurchasePrice
		{
			get => _pricePurchTotal;
			set
			{
				if (value.Equals(_pricePurchTotal))
					return;
				_pricePurchTotal = value;
				OnPropertyChanged();
			}
		}

		public double? PricePerExch
		{
			get => _pricePerExch;
			set
			{
				if (value.Equals(_pricePerExch))
					return;
				_pricePerExch = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// When non-null, this value replaces the computed sales quotation price. Its setter raises
		/// no change notice.
		/// </summary>
		public double? SalesQuotationPricePerExchHold
		{
			get => _salesQuotationPricePerExchHold;
			set
			{
				if (value.Equals(_salesQuotationPricePerExchHold))
					return;
				_salesQuotationPricePerExchHold = value;
			}
		}

		/// <summary>
		/// Picks the project's sales price factor by concrete type. Any other subclass throws
		/// InvalidOperationException, and a null ProjectViewModel throws on access.
		/// </summary>
		private double? GetSalesPriceFactor()
		{
			switch (this)
			{
				case ShellTubeViewModel _:
					return ProjectViewModel.ShellTubeSalesQuotationViewModel.SalesPriceFactor;
				case AirCoolerViewModel _:
					return ProjectViewModel.AirCoolerSalesQuotationViewModel.SalesPriceFactor;
				case VesselViewModel _:
					return ProjectViewModel.VesselSalesQuotationViewModel.SalesPriceFactor;
				default:
					throw new InvalidOperationException("unknown heat exchanger type");
			}
		}

		/// <summary>
		/// A set hold value short-circuits, so the factor lookup never runs. Otherwise, with
		/// PricePerExch 10,230, factor 1.2 and rounding value 100, the quotient is 122.76; if
		/// Ceiling returns 123, the quote is 12,300. Null if any operand is null.
		/// </summary>
		public double? SalesQuotationPricePerExch =>
			SalesQuotationPricePerExchHold ??
			(OptimizerMath.Ceiling((PricePerExch * GetSalesPriceFactor()) /
			             IocContainer.AppSettings.UserViewModel.SalesQuotationRoundingValue) *
			 IocContainer.AppSettings.UserViewModel.SalesQuotationRoundingValue);

		/// <summary>
		/// Per-exchanger quote × Quantity, so 12,300 × 2 gives 24,600.
		/// </summary>
		public double? SalesQuotationTotalPrice => (SalesQuotationPricePerExch * Quantity);

		[Obsolete]
		public double? SalesQuotationDeliveryWeeksAfterOrder => ScheduleViewModel?.DeliveryWeeksQuoted;

		[JsonIgnore]
		public double? PurchasePriceTotalRoundedInThousands
		{
			get => TotalPurchasePrice / 1000d;
		}

		/// <summary>
		/// Relative error of the estimate against the actual bid. A total of 110,000 against a bid
		/// of 100,000 gives 0.10. Null if either is null, and a zero bid gives double infinity or
		/// NaN.
		/// </summary>
		public double? PurchasePriceError
		{
			get => TotalPurchasePrice / PurchasePriceTotalBid - 1;
		}
		
		/// <summary>
		/// An entry of 125 stores 125,000 in PurchasePriceTotalBid. That setter already notifies
		/// this property when the value changes, and this setter notifies again.
		/// </summary>
		[JsonIgnore]
		public double? PurchasePriceTotalBidRoundedInThousands
		{
			get => PurchasePriceTotalBid / 1000d;
			set
			{
				PurchasePriceTotalBid = value * 1000;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Saved as "ActualPurchasePrice". A change refreshes the thousands view and
		/// PurchasePriceError.
		/// </summary>
		[JsonProperty("ActualPurchasePrice")]
		public double? PurchasePriceTotalBid
		{
			get => _purchasePriceTotalBid;
			set
			{
				if (value.Equals(_purchasePriceTotalBid))
					return;
				
				_purchasePriceTotalBid = value;
				OnPropertyChanged();
				OnPropertyChanged(nameof(PurchasePriceTotalBidRoundedInThousands));
				OnPropertyChanged(nameof(PurchasePriceError));
			}
		}

		public int DisplayRank { get; set; }

		/// <summary>
		/// Set from SetupMessages. It raises no notice for itself, only for the two Has… flags
		/// derived from it.
		/// </summary>
		public string MessageSeverity
		{
			get => _messageSeverity;
			set
			{
				if (value == _messageSeverity)
					return;
				_messageSeverity = value;

				RaisePropertyChanged(nameof(HasImportantMessages));
				RaisePropertyChanged(nameof(HasPartMessages));
			}
		}

		/// <summary>
		/// Quantity 2 gives "Two Required, Description of One", 15 gives "15 Required, …", and a
		/// null Quantity starts with " Required".
		/// </summary>
		public virtual string BillOfMaterialsDescription
		{
			get
			{
				return QuantityWord(Quantity) + " Required, Description of One";
			}
		}

		public virtual string BillOfMaterialsTitle => "Bill of Materials - " + ItemAndOption;

		public string ActivitiesTitle => "Fabrication Activities - " + ItemAndOption;

		#region Public Methods

		public void AddNewUserDefinedEvent()
		{
			AddOperatingEvent(new UserDefinedEventViewModel());
		}
		internal void AddNewLossEvent()
		{
			AddOperatingEvent(new LossEventViewModel());
		}

		/// <summary>
		/// Each user part gets a new Id, quantity 1 per exchanger and the project's units before it
		/// is added. The add then marks input revised and hooks the part.
		/// </summary>
		public void AddNewUserDefinedPart()
		{
			var viewModel = new PartViewModel
			{
				Id = (string)ShortGuid.NewGuid(),
				IsUserDefined = true,
				Group = "User Defined",
				QuantityPerExch = 1,
				Name = "User Defined Part"
			};

			viewModel.SetUomSystem(new UnitConversionArgs(ProjectViewModel.UomSystem, ProjectViewModel.Currency, true));
			PartsInput.Add(viewModel);
		}

		/// <summary>
		/// Called when nozzles or pipelines are added, when nozzles are removed, when a nozzle's
		/// Service changes and when InSeriesCount changes. Subclasses override it to show or hide
		/// pipelines.
		/// </summary>
		protected virtual void UpdatePipelineVisibility() { }

		public void AddNewUserDefinedActivity()
		{
			var viewModel = new ActivityViewModel
			{
				Id = (string)ShortGuid.NewGuid(),
				IsUserDefined = true,
				Category = "User Defined",
				Description = "User Defined Activity"
			};

			// Copies the default labour rate of the first existing activity, or null when the list
			// is empty.
			viewModel.LaborRateInput = FabricationActivityInput?.FirstOrDefault()?.LaborRateDefault;
			viewModel.SetUomSystem(new UnitConversionArgs(ProjectViewModel.UomSystem, ProjectViewModel.Currency, true));
			FabricationActivityInput?.Add(viewModel);
		}

		/// <summary>
		/// Formats the messages in place and stores the resulting severity, which refreshes
		/// HasImportantMessages and HasPartMessages.
		/// </summary>
		public void SetupMessages()
		{
			MessageSeverity = MessageViewModel.GetMessageSeverityAndFormatMessages(MessageList);
		}

		internal void DeleteHtriImportMessages()
		{
			MessageList.RemoveAll(x => x.Type == "HTRI file");
		}

		/// <summary>
		/// Keeps only the "HTRI file" messages, the complement of DeleteHtriImportMessages.
		/// </summary>
		internal void DeleteCalcMessages()
		{
			MessageList.RemoveAll(x => x.Type != "HTRI file");
		}

		public virtual void Initialize() { }
		
		/// <summary>
		/// Detaches the item from its imported file: every public property of the tube XsProperties
		/// and of XsFile is set to null by reflection, each nozzle gets a fresh XsNozzle, and
		/// imported messages are removed. Reflection means properties added to those types later
		/// are cleared too.
		/// </summary>
		public virtual void RemoveXsLink()
		{
			foreach (var p in Tubes.XsProperties.GetType().GetProperties())
			{
				p.SetValue(Tubes.XsProperties, null);
			}

			foreach (var p in XsFile.GetType().GetProperties())
			{
				p.SetValue(XsFile, null);
			}

			foreach (var nozzle in Nozzles)
			{
				nozzle.XsProperties = new XsNozzle();
			}

			MessageList.RemoveAll(x => x.Type == "HTRI file");
		}

		#endregion

		/// <summary>
		/// Raises the change and then marks input revised when both global PropertyChangedSettings
		/// flags allow it. IsInputRevised still applies its own AllowRevisedInputEvents gate.
		/// </summary>
		internal void RaisePropertyChanged(string property, bool reviseInput)
		{
			OnPropertyChanged(property);

			if (PropertyChangedSettings.AllowEvents && PropertyChangedSettings.AllowRevisedInputEvents)
			{
				IsInputRevised = true;
			}
		}

		/// <summary>
		/// Input setters in the base class route here. The member name comes from CallerMemberName,
		/// and the revision rule is the same as in RaisePropertyChanged.
		/// </summary>
		protected override void OnInputPropertyChanged([CallerMemberName] string propertyName = null)
		{
			OnPropertyChanged(propertyName);

			if (PropertyChangedSettings.AllowEvents && PropertyChangedSettings.AllowRevisedInputEvents)
			{
				IsInputRevised = true;
			}
		}

		public event EventHandler OutputUpdated;

		/// <summary>
		/// Raises OutputUpdated with empty EventArgs. Virtual so subclasses can add work around it.
		/// </summary>
		internal virtual void OnOutputUpdated()
		{
			OutputUpdated?.Invoke(this, new EventArgs());
		}

		/// <summary>
		/// The shop used for the last results. It supplies the location and, through
		/// GetEquipmentRatesViewModel, the labour rate shown in the output.
		/// </summary>
		public ShopViewModel ShopViewModelOutput { get; set; }

		public PlantSiteViewModel PlantSiteViewModelOutput { get; set; }

		public string ShopConfigurationDescriptionOutput { get; set; }

		public string MaterialDatabaseDescriptionOutput { get; set; }

		/// <summary>
		/// Required by the add methods, the Include… flags and GetSalesPriceFactor, which read the
		/// project's units, currency, factors and switches.
		/// </summary>
		internal ProjectViewModel ProjectViewModel { get; set; }
		/// <summary>
		/// Order matters: the controllers are linked first, then children convert, and then the
		/// base class, Tubes and Installation convert with AllowRevisedInputEvents off. As a
		/// result, unit conversion of those parts does not mark the item revised, and the previous
		/// flag value is restored afterwards.
		/// </summary>
		public override void SetUomSystem(UnitConversionArgs args)
		{
			InstallationOptionsViewModel.SetUomSystem(args);

			//This is the same for all Nozzle Sizes
			var linkedObjects = new List<object>();
			// The size controller gets a snapshot list of the nozzles plus their XsProperties.
			// Nozzles added later are not in it until SetUomSystem runs again.
			linkedObjects.AddRange(Nozzles);
			linkedObjects.AddRange(Nozzles.Select(x => x.XsProperties));
			NozzleSizeUom.LinkedObjects = linkedObjects;

			// This is a deferred Select, so it yields the XsProperties of whatever nozzles exist
			// when the controller enumerates it.
			NozzleRhoVSquaredUom.LinkedObjects = Nozzles.Select(x => x.XsProperties);


			//This is the same for all Pipeline Sizes
			var linkedPipes = new List<object>();
			// Length and size controllers share one snapshot of pipelines and their XsProperties.
			// Weight and cost get the live Pipelines list itself.
			linkedPipes.AddRange(Pipelines);
			linkedPipes.AddRange(Pipelines.Select(x => x.XsProperties));
			PipelineLengthUom.LinkedObjects = linkedPipes;

			PipelineSizeUom.LinkedObjects = linkedPipes;

			PipelineWeightUom.LinkedObjects = Pipelines;

			PipelineCostUom.LinkedObjects = Pipelines;

			OperatingEventsInput.SetUomSystem(args);
			OperatingEventsOutput.SetUomSystem(args);
			Nozzles.SetUomSystem(args);
			ScheduleViewModel.SetUomSystem(args);
			SettingPlanDrawingViewModels.SetUomSystem(args);
			EmissionsItemViewModels.SetUomSystem(args);

			// Update QuoteItems
			foreach (var measurableQuoteItemViewModel in QuoteItems.OfType<MeasurableQuoteItemViewModel>())
			{
				// Only the US unit system switches the quote items to inch descriptions.
				measurableQuoteItemViewModel.UseInchesDescription = args.UomSystem == UomRepository.US;
			}

			// Saves the caller's flag so it can be restored rather than forced to true.
			var temp = AllowRevisedInputEvents;
			AllowRevisedInputEvents = false;

			base.SetUomSystem(args);
			Tubes.SetUomSystem(args);
			Installation.SetUomSystem(args);

			AllowRevisedInputEvents = temp;

			FabricationCostItemViewModels.SetUomSystem(args);
			PartsIncludedInEstimate.SetUomSystem(args);
			PartsInput.SetUomSystem(args);
			InstallationItemsOutput.SetUomSystem(args);
			FabricationActivityOutput.SetUomSystem(args);
			FabricationActivityInput.SetUomSystem(args);
			InstallationDetailsOutput.SetUomSystem(args);

			// Raise the IsUSUnits property, which is used for binding to the control
			RaisePropertyChanged("IsUSUnits");
		}

		/// <summary>
		/// Returns ItemNo, which may be null.
		/// </summary>
		public override string ToString()
		{
			return ItemNo;
		}

		/// <summary>
		/// Quantities 1 to 12 become words. Any other value prints as digits, so 0 gives "0" and 13
		/// gives "13", and null returns null.
		/// </summary>
		protected string QuantityWord(int? quantity)
		{
			if (!quantity.HasValue)
				return null;

			switch (quantity.Value)
			{
				case 1:
					return "One";
				case 2:
					return "Two";
				case 3:
					return "Three";
				case 4:
					return "Four";
				case 5:
					return "Five";
				case 6:
					return "Six";
				case 7:
					return "Seven";
				case 8:
					return "Eight";
				case 9:
					return "Nine";
				case 10:
					return "Ten";
				case 11:
					return "Eleven";
				case 12:
					return "Twelve";
				default:
					return quantity.ToString();
			}
		}

	}
}
