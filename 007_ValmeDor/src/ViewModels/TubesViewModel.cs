/*
 * Holds a tube bundle's inputs and calculated results for data binding and JSON. The inputs are
 * geometry, material, joint options, cost, weight and design values, and each has a matching
 * calculated or output value. Every setter ignores an unchanged value, then notifies the base
 * class. Setters that feed the validity flags also raise the names of the read-only properties
 * that depend on them, so bound views recompute those flags. Unit controllers are listed by
 * property name, and unit-system changes go to the code-calc and insert child view models.
 */
using System;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using ValmeDor.Units;
using ValmeDor.Calc.Enums;
using System.Linq;



namespace ValmeDor.ViewModels
{
	/// <summary>
	/// Generic base over XsTubes, also exposed through IXsTubeProperties; the base supplies
	/// OnPropertyChanged, RaisePropertyChanged, OnInputPropertyChanged and SetUomSystem.
	/// </summary>
	public class TubesViewModel : XsPartViewModel<XsTubes>, IXsTubeProperties
	{
		/// <summary>
		/// Backing fields start as null, false, zero or the enum's default. Nullable ones read as
		/// not entered until a setter runs, which matters for IsModelValid and
		/// IsPricePerLengthValid.
		/// </summary>
		private double? _outsideDiameter;
		private double? _thickness;
		private double? _length;
		private int? _countPerBundle;
		private double? _pitch;
		private double? _pricePerLengthInput;
		private double? _pricePerLengthCalculated;
		private double? _pricePerFootOutput;
		private int? _countPerBundleEstimated;
		private double? _totalLengthPerExch;
		private double? _costPerExch;
		private double _pricePerExch;
		private double? _totalPurchasedLengthFeetInput;
		private double? _weightPerLengthInput;
		private double? _weightPerLengthCalculated;
		private bool _mockupJoint;
		private int? _utubeHeatTreatQuantityInput;
		private UtubeHeatTreatments _utubeHeatTreatmentInput;
		private double? _designTempInput;
		private double? _designTempCalc;
		private double? _thicknessTolerancePercentInput;
		private double? _thicknessTolerancePercentCalc;
		private double? _meanBendRadiusInput;
		private double? _meanBendRadiusCalc;
		private double? _jointEfficiencyInput;
		private double? _jointEfficiencyCalc;
		private double _insideCorrosionAllowance;
		private double _outsideCorrosionAllowance;
		private double? _enhancementMinimumThickness;
		private double? _enhancementRootDiameter;
		private bool _loadTestTubeToTubesheetJoint;

		#region ViewModel Properties

		/// <summary>
		/// Has no setter and is not serialized. It is valid only when Length, OutsideDiameter and
		/// Thickness all have values and the price rule passes. When the insert type needs a price,
		/// the insert child must also hold a price. If that child is null, the check gives false.
		/// </summary>
		[JsonIgnore] public bool IsModelValid
		{
			get
			{
				if (Length.HasValue)
				{
					if (OutsideDiameter.HasValue)
					{
						if (Thickness.HasValue && IsPricePerLengthValid)
						{
							// The null-conditional compares null with null when
							// TubeInsertViewModel is missing, so a required insert price with no
							// insert view model makes the model invalid.
							return IsInsertPricePerLengthRequired ? TubeInsertViewModel?.PricePerLengthInput != null : true;
						}
					}
				}
				return false;
			}
		}

		/// <summary>
		/// Passes whenever a price is not required, so the three excluded tube types validate with
		/// PricePerLengthInput left null.
		/// </summary>
		[JsonIgnore] public bool IsPricePerLengthValid => IsPricePerLengthRequired ? PricePerLengthInput.HasValue : true;

		/// <summary>
		/// Compares the Type string with enum Description() text, so Type must hold exactly those
		/// descriptions for the exclusion to apply. Any other string, including the default
		/// "Plain", requires a price.
		/// </summary>
		[JsonIgnore] public bool IsPricePerLengthRequired => Type != TubeType.NougaudType.Description() && Type != TubeType.ReverseNougaudType.Description() && Type != TubeType.UFinType.Description();

		/// <summary>
		/// Unknown counts as having inserts for HasInserts but needs no insert price here. None
		/// needs neither.
		/// </summary>
		[JsonIgnore] public bool IsInsertPricePerLengthRequired => InsertType != TubeInsertType.None.Description() && InsertType != TubeInsertType.Unknown.Description();

		[JsonIgnore] public bool HasInserts => InsertType != TubeInsertType.None.Description();

		/// <summary>
		/// Defaults for a new tube. These strings bypass the setters, so nothing is notified on
		/// construction, and each must match the text the views and calculations compare against.
		/// </summary>
		private string _type = "Plain";
		private string _materialName = "Carbon Steel";
		private string _form = "Seamless";
		private string _jointType = "Expanded";
		private double? _highFinsPerInch = 10.0;
		private string _highFinType = "Tension Wound";
		private double? _highFinHeight = 0.625;
		private string _heliumLeakTestTubeJoint = "No";
		/// <summary>
		/// Backs InsertType, starting at the None description, so HasInserts and
		/// IsInsertPricePerLengthRequired both start false.
		/// </summary>
		private string _internalType = TubeInsertType.None.Description();
		private string _wallSpec = "Average";
		private TubeLayoutAngle? _tubeLayoutAngle = ValmeDor.Calc.Enums.TubeLayoutAngle.Triangular;
		private int _jointWeldProcessNumber = 1;
		private int? _jointGrooveCount = 2;
		#endregion
		#region Properties

		public string MaterialName
		{
			get
			{
				return _materialName;
			}
			set
			{
				if (value == _materialName) { return; }
				_materialName = value;
				// User-entered values pass true to OnPropertyChanged while calculated values pass
				// nothing; keep that split when adding properties, as the base class tells the two
				// apart by it.
				OnPropertyChanged(true);
				// IsModelValid has no setter of its own, so each input it reads must raise its
				// name here or bound views keep a stale result.
				RaisePropertyChanged("IsModelValid");
			}
		}

		[Display(Name = "Tube outside diameter", Description = "The outside diameter of the tube.  For an enhanced tube use bare tube outside diameter.")]
		public double? OutsideDiameter
		{
			get
			{
				return _outsideDiameter;
			}
			set
			{
				// Nullable Equals treats two nulls as equal, so clearing an already empty value
				// does nothing and sends no notification.
				if (value.Equals(_outsideDiameter)) { return; }
				_outsideDiameter = value;
				OnPropertyChanged(true);
				RaisePropertyChanged("IsModelValid");
			}
		}

		public string Type
		{
			get
			{
				return _type;
			}
			set
			{
				// Changing Type can flip whether a price is required, so all three derived flags
				// are raised in dependency order after the base notification.
				if (value == _type) { return; }
				_type = value;
				OnPropertyChanged(true);

				RaisePropertyChanged("IsPricePerLengthRequired");
				RaisePropertyChanged("IsPricePerLengthValid");
				RaisePropertyChanged("IsModelValid");

			}
		}

		public string InsertType
		{
			get { return _internalType; }
			set
			{
				// Raises the insert flags and the overall validity, since both
				// IsInsertPricePerLengthRequired and HasInserts read this value.
				if (value == _internalType) { return; }
				_internalType = value;
				OnPropertyChanged(true);

				RaisePropertyChanged("IsInsertPricePerLengthRequired");
				RaisePropertyChanged("IsModelValid");
				RaisePropertyChanged("HasInserts");
			}
		}

		public string Form
		{
			get
			{
				return _form;
			}
			set
			{
				if (value == _form) { return; }
				_form = value;
				OnPropertyChanged(true);
			}
		}

		[Display(Name = "Tube thickness", Description = "The purchased thickness of the tube.  For an enhanced tube use the bare tube thickness.")]
		public double? Thickness
		{
			get
			{
				return _thickness;
			}
			set
			{
				if (value.Equals(_thickness)) { return; }
				_thickness = value;
				OnPropertyChanged(true);
				RaisePropertyChanged("IsModelValid");
			}
		}

		[Display(Name = "Tube wall spec", Description = "Specifies if the tube thickness is based on an average or minimum wall bases.")]
		public string WallSpec
		{
			get { return _wallSpec; }
			set
			{
				if (value == _wallSpec) { return; }
				_wallSpec = value;
				// Unlike its neighbours, notifies through OnInputPropertyChanged with an explicit
				// name rather than OnPropertyChanged(true).
				OnInputPropertyChanged("WallSpec");
			}
		}

		[Display(Name = "Enhanced root diameter", Description = "The outside diameter of the enhancement portion of the tube, and excluding any fins or coatings.  The value is used for pressure calculations.  For a low-fin tube the value is equal to the fin root diameter.")]
		public double? EnhancementRootDiameter
		{
			get { return _enhancementRootDiameter; }
			set
			{
				if (value.Equals(_enhancementRootDiameter)) { return; }
				_enhancementRootDiameter = value;
				OnPropertyChanged(true);
			}
		}

		[Display(Name = "Enhanced min. thickness", Description = "The minimum thickness of the enhanced portion of the tube.  The value is used for pressure calculations.")]
		public double? EnhancementMinimumThickness
		{
			get { return _enhancementMinimumThickness; }
			set
			{
				if (value.Equals(_enhancementMinimumThickness)) { return; }
				_enhancementMinimumThickness = value;
				OnPropertyChanged(true);
			}
		}

		public double? Length
		{
			get
			{
				return _length;
			}
			set
			{
				if (value.Equals(_length)) { return; }
				_length = value;
				OnPropertyChanged(true);
				RaisePropertyChanged("IsModelValid");
			}
		}

		[Display(Name = "Tube joint type", Description = "The method of securing the tubes to the tubesheet.")]

		public string JointType
		{
			get
			{
				return _jointType;
			}
			// Stores the joint type as a string.
			set
			{// used to keep a string representation of JointType
				if (value == _jointType) { return; }
				_jointType = value;
				OnPropertyChanged(true);
			}
		}

		[Display(Name = "Tube hold grooves", Description = "The number of grooves machined into the tubesheet at the tube hole.  Grooves improve the strength of the tube-to-tubesheet joint.")]
		public int? JointGrooveCount
		{
			get { return _jointGrooveCount; }
			set
			{
				// Lifted int? equality treats null and null as equal, so repeated null assignments
				// are ignored.
				if (value == _jointGrooveCount) { return; }
				_jointGrooveCount = value;
				OnPropertyChanged(true);
			}
		}

		public int JointWeldProcessNumber
		{
			get { return _jointWeldProcessNumber; }
			set
			{
				if (value == _jointWeldProcessNumber) { return; }
				_jointWeldProcessNumber = value;
				OnPropertyChanged(true);
			}
		}

		public string HeliumLeakTestJoint
		{
			get { return _heliumLeakTestTubeJoint; }
			set
			{
				if (value == _heliumLeakTestTubeJoint) { return; }
				_heliumLeakTestTubeJoint = value;
				OnPropertyChanged(true);
			}
		}

		[Display(Name = "Mock-up tube joint", Description = "Specifies if a mock-up tube-to-tubesheet joint should be assembled using the same materials and design that is proposed for the full size heat exchanger.")]

		public bool MockupJoint
		{
			get { return _mockupJoint; }
			set
			{
				if (value == _mockupJoint) { return; }
				_mockupJoint = value;
				OnPropertyChanged(true);
			}
		}

		[Display(Name = "Load test tube joint", Description = "Specifies if shear load testing of the tube-to-tubesheet joint is to be performed per Appended A of ASME Section VIII, Div 1.  Larger tube joint load are allowed when this test is performed.")]
		public bool LoadTestTubeToTubesheetJoint
		{
			get { return _loadTestTubeToTubesheetJoint; }
			set
			{
				// Turning the load test on also forces MockupJoint to true through its setter, so
				// that property notifies first. Turning it off leaves MockupJoint as it was.
				if (value == _loadTestTubeToTubesheetJoint) { return; }

				if (value)
				{
					MockupJoint = value;
				}

				_loadTestTubeToTubesheetJoint = value;
				OnPropertyChanged(true);
			}
		}

		public int? CountPerBundle
		{
			get { return _countPerBundle; }
			set
			{
				if (value == _countPerBundle) { return; }
				_countPerBundle = value;
				OnPropertyChanged(true);
			}
		}

		public double? Pitch
		{
			get { return _pitch; }
			set
			{
				if (value.Equals(_pitch)) { return; }
				_pitch = value;
				OnPropertyChanged(true);
			}
		}

		/// <summary>
		/// Calculated price output; it shares PricePerLengthUom with the calculated and input
		/// prices, so all three convert together.
		/// </summary>
		public double? PricePerLengthOutput
		{
			get { return _pricePerFootOutput; }
			set
			{
				if (value.Equals(_pricePerFootOutput)) { return; }
				_pricePerFootOutput = value;
				OnPropertyChanged();
			}
		}

		[Display(Name = "Tube cost", Description = "The cost of the tube for each unit of length.")]
		public double? PricePerLengthInput
		{
			get { return _pricePerLengthInput; }
			set
			{
				// Besides its own notification, raises the price flags and IsModelValid, since
				// entering or clearing a price changes validity for types that require one.
				if (value.Equals(_pricePerLengthInput)) { return; }
				_pricePerLengthInput = value;
				OnPropertyChanged(true);

				RaisePropertyChanged("IsPricePerLengthRequired");
				RaisePropertyChanged("IsPricePerLengthValid");
				RaisePropertyChanged("IsModelValid");
			}
		}

		public double? PricePerLengthCalculated
		{
			get { return _pricePerLengthCalculated; }
			set
			{
				if (value.Equals(_pricePerLengthCalculated)) { return; }
				_pricePerLengthCalculated = value;
				OnPropertyChanged();
			}
		}

		public double? WeightPerLengthCalculated
		{
			get { return _weightPerLengthCalculated; }
			set
			{
				if (value.Equals(_weightPerLengthCalculated)) { return; }
				_weightPerLengthCalculated = value;
				OnPropertyChanged();
			}
		}

		[Display(Name = "Weight per length", Description = "The weight of the tube for each unit of length.")]
		public double? WeightPerLengthInput
		{
			get { return _weightPerLengthInput; }
			set
			{
				if (value.Equals(_weightPerLengthInput)) { return; }
				_weightPerLengthInput = value;
				OnPropertyChanged(true);
			}
		}

		public int? CountPerBundleEstimated
		{
			get { return _countPerBundleEstimated; }
			set
			{
				if (value == _countPerBundleEstimated) { return; }
				_countPerBundleEstimated = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Serialized under the name TotalLengthPerExch, so stored JSON keeps that key even though
		/// the property name differs; renaming the attribute would stop older data from loading
		/// into this property.
		/// </summary>
		[JsonProperty(PropertyName = "TotalLengthPerExch")]
		public double? TotalPurchasedLengthCalculated
		{
			get { return _totalLengthPerExch; }
			set
			{
				if (value.Equals(_totalLengthPerExch)) { return; }
				_totalLengthPerExch = value;
				OnPropertyChanged();
			}
		}

		[Display(Name = "Total length", Description = "The total tube length to be purchased from the tube mill to fabricate one bundle.")]
		public double? TotalPurchasedLengthInput
		{
			get { return _totalPurchasedLengthFeetInput; }
			set
			{
				if (value.Equals(_totalPurchasedLengthFeetInput)) { return; }
				_totalPurchasedLengthFeetInput = value;
				OnPropertyChanged(true);
			}
		}

		[Display(Name = "Tube design temperature", Description= "The temperature used for tube internal and external pressure calculations.")]
		public double? DesignTempInput
		{
			get { return _designTempInput; }
			set
			{
				if (value.Equals(_designTempInput)) { return; }
				_designTempInput = value;
				OnPropertyChanged(true);
			}
		}

		public double? DesignTempCalc
		{
			get { return _designTempCalc; }
			set
			{
				if (value.Equals(_designTempCalc)) { return; }
				_designTempCalc = value;
				OnPropertyChanged();
			}
		}

		[Display(Name = "Tube thickness tolerance", Description = "The percentage difference between minimum and average wall.")]
		public double? ThicknessTolerancePercentInput
		{
			get { return _thicknessTolerancePercentInput; }
			set
			{
				if (value.Equals(_thicknessTolerancePercentInput)) { return; }
				_thicknessTolerancePercentInput = value;
				OnPropertyChanged(true);
			}
		}

		public double? ThicknessTolerancePercentCalc
		{
			get { return _thicknessTolerancePercentCalc; }
			set
			{
				if (value.Equals(_thicknessTolerancePercentCalc)) { return; }
				_thicknessTolerancePercentCalc = value;
				OnPropertyChanged();
			}
		}

		[Display(Name = "Mean bend radius", Description = "The mean bend radius for the smallest u-bend.  The value is used to calculate the amount of thinning at the u-bend.")]
		public double? MeanBendRadiusInput
		{
			get { return _meanBendRadiusInput; }
			set
			{
				if (value.Equals(_meanBendRadiusInput)) { return; }
				_meanBendRadiusInput = value;
				OnPropertyChanged(true);
			}
		}

		public double? MeanBendRadiusCalc
		{
			get { return _meanBendRadiusCalc; }
			set
			{
				if (value.Equals(_meanBendRadiusCalc)) { return; }
				_meanBendRadiusCalc = value;
				OnPropertyChanged();
			}
		}

		[Display(Name = "Joint efficiency", Description = "The joint efficiency used for internal pressure calculations.")]
		public double? JointEfficiencyInput
		{
			get { return _jointEfficiencyInput; }
			set
			{
				if (value.Equals(_jointEfficiencyInput)) { return; }
				_jointEfficiencyInput = value;
				OnPropertyChanged(true);
			}
		}

		public double? JointEfficiencyCalc
		{
			get { return _jointEfficiencyCalc; }
			set
			{
				if (value.Equals(_jointEfficiencyCalc)) { return; }
				_jointEfficiencyCalc = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Plain auto-property: setting it raises no change notification, unlike every other
		/// settable property here.
		/// </summary>
		public bool IsUTubeOutput { get; set; }

		[Display(Name = "Inside corrosion allowance", Description= "Additional thickness for corrosion on the inside of the tube.")]
		public double InsideCorrosionAllowance
		{
			get { return _insideCorrosionAllowance; }
			set
			{
				if (value.Equals(_insideCorrosionAllowance)) { return; }
				_insideCorrosionAllowance = value;
				OnPropertyChanged(true);
			}
		}

		[Display(Name = "Outside corrosion allowance", Description = "Additional thickness for corrosion on the outside of the tube.")]
		public double OutsideCorrosionAllowance
		{
			get { return _outsideCorrosionAllowance; }
			set
			{
				if (value.Equals(_outsideCorrosionAllowance)) { return; }
				_outsideCorrosionAllowance = value;
				OnPropertyChanged(true);
			}
		}

		public double? CostPerExch
		{
			get { return _costPerExch; }
			set
			{
				if (value.Equals(_costPerExch)) { return; }
				_costPerExch = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Non-nullable, so it reads zero rather than empty before any value is set; CostUom
		/// converts it together with CostPerExch.
		/// </summary>
		public double PricePerExch
		{
			get { return _pricePerExch; }
			set
			{
				if (value.Equals(_pricePerExch)) { return; }
				_pricePerExch = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Backed by _highFinsPerInch, which starts at 10.0; HighFinDensityUom refers to it by the
		/// property name, not the field name.
		/// </summary>
		public double? HighFinDensity
		{
			get { return _highFinsPerInch; }
			set
			{
				if (value.Equals(_highFinsPerInch)) { return; }
				_highFinsPerInch = value;
				OnPropertyChanged(true);
			}
		}

		public TubeLayoutAngle? TubeLayoutAngle
		{
			get { return _tubeLayoutAngle; }
			set
			{
				// The enum is nullable, so the lifted == treats two nulls as equal and the setter
				// returns early.
				if (value == _tubeLayoutAngle) { return; }
				_tubeLayoutAngle = value;
				OnPropertyChanged(true);
			}
		}

		public double? HighFinHeight
		{
			get { return _highFinHeight; }
			set
			{
				if (value.Equals(_highFinHeight)) { return; }
				_highFinHeight = value;
				OnPropertyChanged(true);
			}
		}

		public UtubeHeatTreatments UtubeHeatTreatmentInput
		{
			get { return _utubeHeatTreatmentInput; }
			set
			{
				if (value == _utubeHeatTreatmentInput) { return; }
				_utubeHeatTreatmentInput = value;
				OnPropertyChanged(true);
			}
		}

		public int? UtubeHeatTreatQuantityInput
		{
			get { return _utubeHeatTreatQuantityInput; }
			set
			{
				if (value == _utubeHeatTreatQuantityInput) { return; }
				_utubeHeatTreatQuantityInput = value;
				OnPropertyChanged(true);
			}
		}

		public string HighFinType
		{
			get { return _highFinType; }
			set
			{
				if (value == _highFinType) { return; }
				_highFinType = value;
				OnPropertyChanged(true);
			}
		}
		#region Helper Properties

		/// <summary>
		/// Each controller names its properties as strings, so renaming a property means updating
		/// these strings too. Only PitchUom uses nameof. Controllers that take a DropDownLists
		/// entry also get a list of preset choices.
		/// </summary>
		[JsonIgnore] public UomController OutsideDiameterUom { get; } = new UomController("OutsideDiameter", UomGroup.Length, DropDownLists.TubeDiameter);
		[JsonIgnore] public UomController ThicknessUom { get; } = new UomController("Thickness", UomGroup.Length, DropDownLists.TubeThickness);
		[JsonIgnore] public UomController EnhancementLengthUom { get; } = new UomController(UomGroup.Length, "EnhancementMinimumThickness", "EnhancementRootDiameter");
		[JsonIgnore] public UomController LengthUom { get; } = new UomController("Length", UomGroup.LongLength, DropDownLists.TubeLength);
		[JsonIgnore] public UomController PitchUom { get; } = new UomController(UomGroup.Length, nameof(Pitch));
		/// <summary>
		/// One controller covers the output, calculated and input prices, so all three share one
		/// currency-per-length unit.
		/// </summary>
		[JsonIgnore] public UomController PricePerLengthUom { get; } = new UomController(UomGroup.CurrencyPerLength, "PricePerLengthOutput", "PricePerLengthCalculated", "PricePerLengthInput");
		[JsonIgnore] public UomController WeightPerLengthUom { get; } = new UomController(UomGroup.WeightPerLength, "WeightPerLengthCalculated", "WeightPerLengthInput");
		[JsonIgnore] public UomController TotalLengthPerExchUom { get; } = new UomController(UomGroup.LongLength, "TotalPurchasedLengthCalculated", "TotalPurchasedLengthInput");
		[JsonIgnore] public UomController TemperatureUom { get; } = new UomController(UomGroup.Temperature, "DesignTempCalc", "DesignTempInput");
		[JsonIgnore] public UomController BendRadiusUom { get; } = new UomController(UomGroup.Length, "MeanBendRadiusCalc", "MeanBendRadiusInput");
		/// <summary>
		/// The corrosion allowances are plain doubles but share a length controller like the
		/// nullable values.
		/// </summary>
		[JsonIgnore] public UomController CorrosionUom { get; } = new UomController(UomGroup.Length, "InsideCorrosionAllowance", "OutsideCorrosionAllowance");
		[JsonIgnore] public UomController CostUom { get; } = new UomController(UomGroup.Cost, "CostPerExch", "PricePerExch");
		[JsonIgnore] public UomController HighFinDensityUom { get; } = new UomController("HighFinDensity", UomGroup.FinDensity, DropDownLists.FinDensity);
		[JsonIgnore] public UomController HighFinHeightUom { get; } = new UomController("HighFinHeight", UomGroup.Length, DropDownLists.FinNominalHeight);
		#endregion
		#endregion
		#region Model Properties

		/// <summary>
		/// Child view models are created eagerly, so they are non-null unless something assigns
		/// null later; SetUomSystem still checks both for null.
		/// </summary>
		public TubeCodeCalcViewModel CodeCalcViewModel { get; set; } = new TubeCodeCalcViewModel();
		public TubeInsertViewModel TubeInsertViewModel { get; set; } = new TubeInsertViewModel();
		#endregion
		public TubesViewModel()
		{
			// Runs first in the constructor, so the unit controllers above are linked before any
			// other construction step runs.
			LinkUomConverersToThis();
			// Sets the product form from the WeldedTube description string, the same string form
			// the type checks above use.
			ProductFormInput = Calc.Enums.ProductForm.WeldedTube.Description();

			// Passes the insert's price changes up as a change to IsModelValid, which reads that
			// price. The handler is attached to the instance from the initializer; an instance
			// assigned later through the public setter gets no handler here.
			TubeInsertViewModel.PropertyChanged += (object s, System.ComponentModel.PropertyChangedEventArgs a) =>
			{
				// Filters on the insert's price property only; other insert changes do not touch
				// this model's validity.
				if (a.PropertyName == nameof(TubeInsertViewModel.PricePerLengthInput))
				{
					RaisePropertyChanged("IsModelValid");
				}
			};
		}
		#region Methods

		/// <inheritdoc/>
		public override void SetUomSystem(UnitConversionArgs args)
		{
			// Base conversion runs first, then each child converts its own values with the same
			// arguments, so parent and children end up in the same unit system.
			base.SetUomSystem(args);
			CodeCalcViewModel?.SetUomSystem(args);
			if (TubeInsertViewModel != null) TubeInsertViewModel.SetUomSystem(args);
		}
		#endregion
	}
}
