/*
 * Holds the shell-and-tube exchanger data as bindable properties layered on XsExch: TEMA
 * designations, design and operating conditions, materials and cladding, baffle and support
 * geometry, shellside hydraulics and vibration-support options. Every value sits in a nullable or
 * string backing field, so an unset value stays null rather than falling back to zero. Each setter
 * reports its change through one of several base-class paths: an equality guard followed by
 * OnPropertyChanged, OnPropertyChanged with isInput true, OnInputPropertyChanged, SetProp or
 * SetInput. Four UomController instances group the velocity, nozzle-height, pressure-drop and
 * fouling properties by unit group, and the constructor links them after all four are built.
 */
using System;
using System.Linq;
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.Data;
using ValmeDor.Units;
using Newtonsoft.Json;

namespace ValmeDor.ViewModels
{
	/// <summary>
	/// Adds shell-and-tube state to XsExch and implements IXsShellTubeCommonProperties. Apart from
	/// the unit linking in its constructor, the class only stores values and raises change
	/// notifications.
	/// </summary>
	public class XsShellTube : XsExch, IXsShellTubeCommonProperties
	{
		#region Fields

		/// <summary>
		/// The TEMA front, shell and rear designations are kept as three independent strings. No
		/// setter here checks that they form a valid combination.
		/// </summary>
		private string _temaFront;
		private string _temaShell;
		private string _temaRear;
		private double? _shellDiam;
		private double? _kettleDiam;
		private double? _shellDesignPressure;
		private double? _shellDesignTemp;
		private double? _chanDesignPressure;
		private double? _chanDesignTemp;
		private string _matShellBase;
		private string _matChanBase;
		private string _matTubeshtBase;
		private string _matBaffles;
		private string _baffleType;
		private int? _baffleQty;
		private double? _chanCorAllow;
		private double? _shellCorAllow;
		/// <summary>
		/// Flow configuration is stored as free text, not as an enum, so any string is accepted.
		/// </summary>
		private string _unitFlowConfiguration;
		private double? _shellsidePressDrop;
		private double? _shellsideVelocity;
		private double? _shellsideFoulingFact;
		private string _matFloatingHeadBase;
		private string _temaClass;
		private string _channelInletPosition;
		/// <summary>
		/// The three baffle spacing inputs. _baffleInletSpacingInput is exposed as
		/// FirstBaffleSpacingInput, not under a matching name.
		/// </summary>
		private double? _baffleCentralSpacingInput;
		private double? _baffleInletSpacingInput;
		private double? _baffleOutletOrTurnaroundSpacingInput;

		/// <summary>
		/// A nullable bool, so an orientation that has not been set (null) stays distinct from
		/// vertical (false).
		/// </summary>
		private bool? _isOrientationHorizontal;
		private double? _bundleToShellClearance;

		private double? _shellsideFrictionFactorMultiplier;
		/// <summary>
		/// Stream fractions are held for A, B, C, E and F. Each one is exposed through its own
		/// guarded property.
		/// </summary>
		private double? _streamFractionA;
		private double? _streamFractionB;
		private double? _streamFractionC;
		private double? _streamFractionE;
		private double? _streamFractionF;
		/// <summary>
		/// These four velocity limits are converted together with ShellsideMidpointVelocity through
		/// ShellsideVelocityUom.
		/// </summary>
		private double? _crossflowVelocityMin;
		private double? _windowVelocityMin;
		private double? _crossflowVelocityMax;
		private double? _windowVelocityMax;
		private double? _baffleCutPercentage;
		private ImpingementType? _impingementType;
		private double? _doubleSegmentalBaffleOverlapTubeRows;
        private double? _heightUnderInletNozzle;
        private double? _heightUnderOutletNozzle;
        /// <summary>
        /// Backs CrosspassesPerShellpassInput, which is written to JSON under the key
        /// "Crosspasses".
        /// </summary>
        private int? _CrosspassesPerShellpassInput;

        private string _matShellClad;
        private string _matChanClad;
        private string _matTubesheetCladShellside;
        private string _matTubeshtCladTubeside;
        private string _matFloatingHeadCoverClad;

        //PRIVATE SUPPORT PLATE FIELDS
        private int? _supportPlatesPerBaffleSpace;

        //VACUUM FILELDS
        private double? _channelVacuumPressure;
        private double? _shellVacuumPressure;

		//SHELL TUBE SPECIFIC FIELDS
		private string _includeKettleWier;
		private ShellTubeServiceType? _shellTubeServiceType;

		//TEMPS
		private double? _shellInletOperatingTemp;
		private double? _chanInletOperatingTemp;
		private double? _shellOutletOperatingTemp;
		private double? _chanOutletOperatingTemp;

		//SHELLSIDE INLET LONG POSITION
		private string _shellInletLongitudinalPosition;

		#region OptiDTS specific variables
		/// <summary>
		/// _nozzleUBendLocation backs UBendNozzleLocation, and _supportDistanceToUBendTangentInput
		/// backs FullSupportDistanceInput. Both are reached through SetProp.
		/// </summary>
		private string _nozzleUBendLocation;
		private double? _supportDistanceToUBendTangentInput;
		private string _includeFullSupportAtUBend;

		private double? _floatingHeadSupportDistanceInput;
		private string _includeInletVibrationSupport;
		private double? _inletVibrationSupportDistanceInput;
		private string _includeOutletVibrationSupport;

		//U bend columns and rows
		private int? _uBendVibrationSupportCount;
		private double? _outletVibrationSupportDistanceInput;

		/// <summary>
		/// Has no access modifier, so it is private by default like the other fields.
		/// </summary>
		String _includeFloatingHeadSupport;
		#endregion

		private string _frontHeadLocation;
		/// <summary>
		/// Despite its name this is a string, not a bool. It holds the TubesheetTypeInput text
		/// (single or double).
		/// </summary>
		private string _isDoubleTubesheet;

		#endregion

		#region Public properties
		/// <summary>
		/// String == compares text ordinally. Assigning the same text, or null over null, returns
		/// before any notification is raised.
		/// </summary>
		public string TemaFront
		{
			get { return _temaFront; }
			set
			{
				if (value == _temaFront) return;
				_temaFront = value;
				OnPropertyChanged(nameof(TemaFront));
			}
		}

		public string TemaShell
		{
			get { return _temaShell; }
			set
			{
				if (value == _temaShell) return;
				_temaShell = value;
				OnPropertyChanged(nameof(TemaShell));
			}
		}

		public string TemaRear
		{
			get { return _temaRear; }
			set
			{
				if (value == _temaRear) return;
				_temaRear = value;
				OnPropertyChanged(nameof(TemaRear));
			}
		}

		/// <summary>
		/// Shell and tube exchanger service specification.
		/// </summary>
		public ShellTubeServiceType? ShellTubeServiceType
		{
			get { return _shellTubeServiceType; }
			// Uses SetProp, whereas the TEMA strings around it use an explicit guard and
			// OnPropertyChanged.
			set { SetProp(ref _shellTubeServiceType, value); }
		}

		public string TemaClass
		{
			get { return _temaClass; }
			set
			{
				if (value == _temaClass) return;
				_temaClass = value;
				OnPropertyChanged(nameof(TemaClass));
			}
		}

		public double? ShellDiam
		{
			get { return _shellDiam; }
			set
			{
				// Nullable Equals treats null as equal to null, and double.Equals treats NaN as
				// equal to NaN. Assigning NaN twice therefore returns early, where a == test would
				// have notified again.
				if (value.Equals(_shellDiam)) return;
				_shellDiam = value;
				OnPropertyChanged(nameof(ShellDiam));
			}
		}

        /// <summary>
        /// U-tube bundle position (inside vs outside the support columns). Inside or Outside.
        /// </summary>
        public string UBendNozzleLocation
        {
            get { return _nozzleUBendLocation; }
            set { SetProp(ref _nozzleUBendLocation, value); }
        }

		public string ShellsideInletLongitudinalPosition
		{
			get { return _shellInletLongitudinalPosition; }
			set { SetProp(ref _shellInletLongitudinalPosition, value); }
		}


		/// <summary>
		/// Single or double
		/// </summary>
		public string TubesheetTypeInput
		{
			get { return _isDoubleTubesheet; }
			// Goes through SetInput, like the floating-head and vibration-support values. The
			// neighbouring U-bend location and inlet position use SetProp instead.
			set { SetInput(ref _isDoubleTubesheet, value); }
		}


		/// <summary>
		/// None, Fixed, Freestand
		/// </summary>
		public string IncludeFloatingHeadSupport
		{
			get { return _includeFloatingHeadSupport; }
			set { SetInput(ref _includeFloatingHeadSupport, value); }
		}

		/// <summary>
		/// Yes or no
		/// </summary>
		public string IncludeFullSupportAtUBend
		{
			get { return _includeFullSupportAtUBend; }
			set { SetProp(ref _includeFullSupportAtUBend, value); }
		}

		/// <summary>
		/// Usually the distance from the u bend tangent 
		/// to the first inlet support (the horizontal 
		/// tube support at the end of the u-tube bundle). 
		/// Whether the distance must be from the inlet or 
		/// outlet side is determined in code.
		/// </summary>
		public double? FullSupportDistanceInput
		{
			// Reads and writes the U-bend tangent distance field, not a field named after this
			// property.
			get { return _supportDistanceToUBendTangentInput; }
			set { SetProp(ref _supportDistanceToUBendTangentInput, value); }
		}

		/// <summary>
		/// Tagged [Length], as are the inlet and outlet vibration-support distances below.
		/// </summary>
		[Length]
		public double? FloatingHeadSupportDistanceInput
		{
			get { return _floatingHeadSupportDistanceInput; }
			set { SetInput(ref _floatingHeadSupportDistanceInput, value); }
		}
		/// <summary>
		/// Yes or no
		/// </summary>
		public string IncludeInletVibrationSpport
		{
			get { return _includeInletVibrationSupport; }
			// The property name is used as it stands. Renaming it changes the name that SetInput
			// receives and the serialised member name.
			set { SetInput(ref _includeInletVibrationSupport, value); }
		}

		[Length]
		public double? InletVibrationSupportDistanceInput
		{
			get { return _inletVibrationSupportDistanceInput; }
			set { SetInput(ref _inletVibrationSupportDistanceInput, value); }
		}

		/// <summary>
		/// Yes or no
		/// </summary>
		public string IncludeOutletVibrationSpport
		{
			get { return _includeOutletVibrationSupport; }
			set { SetInput(ref _includeOutletVibrationSupport, value); }
		}

		[Length]
		public double? OutletVibrationSupportDistanceInput
		{
			get { return _outletVibrationSupportDistanceInput; }
			set { SetInput(ref _outletVibrationSupportDistanceInput, value); }
		}

		/// <summary>
		/// Backed by _uBendVibrationSupportCount. A null value means no count was entered, which is
		/// distinct from 0.
		/// </summary>
		public int? UBendSupportCount
		{
			get { return _uBendVibrationSupportCount; }
			set { SetInput(ref _uBendVibrationSupportCount, value); }
		}

		public double? KettleDiam
		{
			get { return _kettleDiam; }
			set
			{
				if (value.Equals(_kettleDiam)) return;
				_kettleDiam = value;
				OnPropertyChanged(nameof(KettleDiam));
			}
		}

		public double? ShellDesignPressure
		{
			get { return _shellDesignPressure; }
			set
			{
				if (value.Equals(_shellDesignPressure)) return;
				_shellDesignPressure = value;
				OnPropertyChanged(nameof(ShellDesignPressure));
			}
		}

		public string IncludeKettleWier
		{
			get { return _includeKettleWier; }
			set
			{
				if (value == _includeKettleWier) return;
				_includeKettleWier = value;
				OnPropertyChanged(nameof(IncludeKettleWier));
			}
		}

		/// <summary>
		/// The four operating temperatures carry [Temp] and use SetProp. The design temperatures
		/// below use the explicit guard pattern instead.
		/// </summary>
		[Temp]
		public double? ShellInletOperatingTemp
		{
			get { return _shellInletOperatingTemp; }
			set { SetProp(ref _shellInletOperatingTemp, value); }
		}

		[Temp]
		public double? ChanInletOperatingTemp
		{
			get { return _chanInletOperatingTemp; }
			set { SetProp(ref _chanInletOperatingTemp, value); }
		}

		[Temp]
		public double? ShellOutletOperatingTemp
		{
			get { return _shellOutletOperatingTemp; }
			set { SetProp(ref _shellOutletOperatingTemp, value); }
		}

		[Temp]
		public double? ChanOutletOperatingTemp
		{
			get { return _chanOutletOperatingTemp; }
			set { SetProp(ref _chanOutletOperatingTemp, value); }
		}

		public double? ShellDesignTemp
		{
			get { return _shellDesignTemp; }
			set
			{
				if (value.Equals(_shellDesignTemp)) return;
				_shellDesignTemp = value;
				OnPropertyChanged(nameof(ShellDesignTemp));
			}
		}

		public double? ChanDesignPressure
		{
			get { return _chanDesignPressure; }
			set
			{
				if (value.Equals(_chanDesignPressure)) return;
				_chanDesignPressure = value;
				OnPropertyChanged(nameof(ChanDesignPressure));
			}
		}

		public double? ChanDesignTemp
		{
			get { return _chanDesignTemp; }
			set
			{
				if (value.Equals(_chanDesignTemp)) return;
				_chanDesignTemp = value;
				OnPropertyChanged(nameof(ChanDesignTemp));
			}
		}


		/// <summary>
		/// Both vacuum pressures notify through OnInputPropertyChanged, not OnPropertyChanged, so
		/// they take a different notification path from the design pressures.
		/// </summary>
		public double? ShellVacuumPressure
		{
			get { return _shellVacuumPressure; }
			set
			{
				if (value.Equals(_shellVacuumPressure)) return;
				_shellVacuumPressure = value;
				OnInputPropertyChanged(nameof(ShellVacuumPressure));
			}
		}

		public double? ChannelVacuumPressure
		{
			get { return _channelVacuumPressure; }
			set
			{
				if (value.Equals(_channelVacuumPressure)) return;
				_channelVacuumPressure = value;
				OnInputPropertyChanged(nameof(ChannelVacuumPressure));
			}
		}

		public string MatShellBase
		{
			get { return _matShellBase; }
			set
			{
				if (value == _matShellBase) return;
				_matShellBase = value;
				OnPropertyChanged(nameof(MatShellBase));
			}
		}

		public string MatChanBase
		{
			get { return _matChanBase; }
			set
			{
				if (value == _matChanBase) return;
				_matChanBase = value;
				OnPropertyChanged(nameof(MatChanBase));
			}
		}

		public string MatTubeshtBase
		{
			get { return _matTubeshtBase; }
			set
			{
				if (value == _matTubeshtBase) return;
				_matTubeshtBase = value;
				OnPropertyChanged(nameof(MatTubeshtBase));
			}
		}

		public string MatBaffles
		{
			get { return _matBaffles; }
			set
			{
				if (value == _matBaffles) return;
				_matBaffles = value;
				OnPropertyChanged(nameof(MatBaffles));
			}
		}

		public string BaffleType
		{
			get { return _baffleType; }
			set
			{
				if (value == _baffleType) return;
				_baffleType = value;
				OnPropertyChanged(nameof(BaffleType));
			}
		}

		public int? BaffleQty
		{
			get { return _baffleQty; }
			set
			{
				// Lifted int? == treats null and 0 as different values. Changing from null to 0
				// therefore still notifies.
				if (value == _baffleQty) return;
				_baffleQty = value;
				OnPropertyChanged(nameof(BaffleQty));
			}
		}

		public int? SupportPlatesPerBaffleSpace
		{
			get { return _supportPlatesPerBaffleSpace; }
			set
			{
				if (value == _supportPlatesPerBaffleSpace) return;
				_supportPlatesPerBaffleSpace = value;
				OnPropertyChanged(nameof(SupportPlatesPerBaffleSpace));
			}
		}

		public double? BaffleCutPercentage
		{
			get { return _baffleCutPercentage; }
			set
			{
				if (value.Equals(_baffleCutPercentage)) return;
				_baffleCutPercentage = value;
				// Named arguments select the OnPropertyChanged overload with isInput true.
				// BaffleCutPercentage, ImpingementType, the overlap rows and both nozzle heights
				// share this path.
				OnPropertyChanged(isInput: true, propertyName: nameof(BaffleCutPercentage));
			}
		}

		public ImpingementType? ImpingementType
		{
			get { return _impingementType; }
			set
			{
				// Enum == on nullable values. Setting null over null returns early.
				if (value == _impingementType) return;
				_impingementType = value;
				OnPropertyChanged(isInput: true, propertyName: nameof(ImpingementType));
			}
		}

		public double? DoubleSegmentalBaffleOverlapTubeRows
		{
			get { return _doubleSegmentalBaffleOverlapTubeRows; }
			set
			{
				if (value.Equals(_doubleSegmentalBaffleOverlapTubeRows)) return;
				_doubleSegmentalBaffleOverlapTubeRows = value;
				// Stored as a double even though it counts tube rows, so fractional values are
				// kept unchanged.
				OnPropertyChanged(isInput: true, propertyName: nameof(DoubleSegmentalBaffleOverlapTubeRows));
			}
		}

        /// <summary>
        /// Baffle Spacing Center (Baffle spacing)
        /// </summary>
        public double? BaffleCentralSpacingInput
        {
            get { return _baffleCentralSpacingInput; }
            set
            {
                if (value.Equals(_baffleCentralSpacingInput)) return;
                _baffleCentralSpacingInput = value;
                OnPropertyChanged(nameof(BaffleCentralSpacingInput));
            }
        }

		public double? FirstBaffleSpacingInput
		{
			// Backed by _baffleInletSpacingInput, so the first spacing is the inlet-end spacing
			// field.
			get { return _baffleInletSpacingInput; }
			set
			{
				if (value.Equals(_baffleInletSpacingInput)) return;
				_baffleInletSpacingInput = value;
				OnPropertyChanged(nameof(FirstBaffleSpacingInput));
			}
		}
		
		public double? BaffleOutletOrTurnaroundSpacingInput
		{
			// Its single field holds either the outlet or the turnaround spacing. Nothing here
			// records which of the two it means.
			get { return _baffleOutletOrTurnaroundSpacingInput; }
			set
			{
				if (value.Equals(_baffleOutletOrTurnaroundSpacingInput)) return;
				_baffleOutletOrTurnaroundSpacingInput = value;
				OnPropertyChanged(nameof(BaffleOutletOrTurnaroundSpacingInput));
			}
		}	  

		/// <summary>
		/// Shares HeightUnderNozzleUom in the Length group with HeightUnderOutletNozzle.
		/// </summary>
		public double? HeightUnderInletNozzle
		{
			get { return _heightUnderInletNozzle; }
			set
			{
				if (value.Equals(_heightUnderInletNozzle)) return;
				_heightUnderInletNozzle = value;
				OnPropertyChanged(isInput: true, propertyName: nameof(HeightUnderInletNozzle));
			}
		}

		/// <summary>
		/// Newtonsoft writes and reads this property under "Crosspasses". Renaming the C# property
		/// keeps saved files compatible, but changing the attribute string would stop existing JSON
		/// from loading into it.
		/// </summary>
		[JsonProperty(PropertyName = "Crosspasses")]
		public int? CrosspassesPerShellpassInput
		{
			get { return _CrosspassesPerShellpassInput; }
			set
			{
				// int?.Equals behaves like == here: null equals null, and any number differs from
				// null.
				if (value.Equals(_CrosspassesPerShellpassInput)) return;
				_CrosspassesPerShellpassInput = value;
				OnPropertyChanged(nameof(CrosspassesPerShellpassInput));
			}
		}

		public double? HeightUnderOutletNozzle
		{
			get { return _heightUnderOutletNozzle; }
			set
			{
				if (value.Equals(_heightUnderOutletNozzle)) return;
				_heightUnderOutletNozzle = value;
				OnPropertyChanged(isInput: true, propertyName: nameof(HeightUnderOutletNozzle));
			}
		}

        public double? ChanCorAllowInput
        {
            // The "Input" suffix appears only on the property. The backing field is _chanCorAllow.
            get { return _chanCorAllow; }
            set
            {
                if (value.Equals(_chanCorAllow)) return;
                _chanCorAllow = value;
                OnPropertyChanged(nameof(ChanCorAllowInput));
            }
        }

        public double? ShellCorAllowInput
        {
            get { return _shellCorAllow; }
            set
            {
                if (value.Equals(_shellCorAllow)) return;
                _shellCorAllow = value;
                OnPropertyChanged(nameof(ShellCorAllowInput));
            }
        }

        public string UnitFlowConfiguration
        {
            get { return _unitFlowConfiguration; }
            set
            {
                if (value == _unitFlowConfiguration) return;
                _unitFlowConfiguration = value;
                OnPropertyChanged(nameof(UnitFlowConfiguration));
            }
        }

        public double? ShellsidePressDrop
        {
            // Converted through ShellsidePressDropUom in the DeltaP group.
            get { return _shellsidePressDrop; }
            set
            {
                if (value.Equals(_shellsidePressDrop)) return;
                _shellsidePressDrop = value;
                OnPropertyChanged(nameof(ShellsidePressDrop));
            }
        }

        /// <summary>
        /// TEMA 11.5.2
        /// </summary>
        public double? ShellsideFrictionFactorMultiplier
        {
            get { return _shellsideFrictionFactorMultiplier; }
            set
            {
                if (value.Equals(_shellsideFrictionFactorMultiplier)) return;
                _shellsideFrictionFactorMultiplier = value;
                OnPropertyChanged(nameof(ShellsideFrictionFactorMultiplier));
            }
        }

        /// <summary>
        /// TEMA 7.6.3.1
        /// </summary>
        public double? StreamFractionA
        {
            get { return _streamFractionA; }
            set
            {
                if (value.Equals(_streamFractionA)) return;
                _streamFractionA = value;
                OnPropertyChanged(nameof(StreamFractionA));
            }
        }

        /// <summary>
        /// TEMA 7.6.3.1
        /// </summary>
        public double? StreamFractionB
        {
            get { return _streamFractionB; }
            set
            {
                if (value.Equals(_streamFractionB)) return;
                _streamFractionB = value;
                OnPropertyChanged(nameof(StreamFractionB));
            }
        }

        /// <summary>
        /// TEMA 7.6.3.1
        /// </summary>
        public double? StreamFractionC
        {
            get { return _streamFractionC; }
            set
            {
                if (value.Equals(_streamFractionC)) return;
                _streamFractionC = value;
                OnPropertyChanged(nameof(StreamFractionC));
            }
        }

        /// <summary>
        /// TEMA 7.6.3.1
        /// </summary>
        public double? StreamFractionE
        {
            get { return _streamFractionE; }
            set
            {
                if (value.Equals(_streamFractionE)) return;
                _streamFractionE = value;
                OnPropertyChanged(nameof(StreamFractionE));
            }
        }

        /// <summary>
        /// TEMA 7.6.3.1
        /// </summary>
        public double? StreamFractionF
        {
            get { return _streamFractionF; }
            set
            {
                if (value.Equals(_streamFractionF)) return;
                _streamFractionF = value;
                OnPropertyChanged(nameof(StreamFractionF));
            }
        }

        /// <summary>
        /// Backed by _shellsideVelocity. It is the first of the five properties tied to
        /// ShellsideVelocityUom.
        /// </summary>
        public double? ShellsideMidpointVelocity
        {
            get { return _shellsideVelocity; }
            set
            {
                if (value.Equals(_shellsideVelocity)) return;
                _shellsideVelocity = value;
                OnPropertyChanged(nameof(ShellsideMidpointVelocity));
            }
        }

        /// <summary>
        /// EE7
        /// </summary>
        public double? CrossflowVelocityMin
        {
            // Min and max crossflow and window velocities share one velocity unit with the
            // midpoint velocity.
            get { return _crossflowVelocityMin; }
            set
            {
                if (value.Equals(_crossflowVelocityMin)) return;
                _crossflowVelocityMin = value;
                OnPropertyChanged(nameof(CrossflowVelocityMin));
            }
        }

        /// <summary>
        /// EE9
        /// </summary>
        public double? CrossflowVelocityMax
        {
            get { return _crossflowVelocityMax; }
            set
            {
                if (value.Equals(_crossflowVelocityMax)) return;
                _crossflowVelocityMax = value;
                OnPropertyChanged(nameof(CrossflowVelocityMax));
            }
        }

        /// <summary>
        /// EE6
        /// </summary>
        public double? WindowVelocityMin
        {
            get { return _windowVelocityMin; }
            set
            {
                if (value.Equals(_windowVelocityMin)) return;
                _windowVelocityMin = value;
                OnPropertyChanged(nameof(WindowVelocityMin));
            }
        }

        /// <summary>
        /// EE8
        /// </summary>
        public double? WindowVelocityMax
        {
            get { return _windowVelocityMax; }
            set
            {
                if (value.Equals(_windowVelocityMax)) return;
                _windowVelocityMax = value;
                OnPropertyChanged(nameof(WindowVelocityMax));
            }
        }

        public double? ShellsideFoulingFact
        {
            // Converted through ShellsideFoulingFactUom in the FoulingFactor group.
            get { return _shellsideFoulingFact; }
            set
            {
                if (value.Equals(_shellsideFoulingFact)) return;
                _shellsideFoulingFact = value;
                OnPropertyChanged(nameof(ShellsideFoulingFact));
            }
        }

        public string MatFloatingHeadCoverBase
        {
            // Backed by _matFloatingHeadBase, without "Cover" in the field name.
            get { return _matFloatingHeadBase; }
            set
            {
                if (value == _matFloatingHeadBase) return;
                _matFloatingHeadBase = value;
                OnPropertyChanged(nameof(MatFloatingHeadCoverBase));
            }
        }

        public string TubesideInletPosition
        {
            // Backed by _channelInletPosition, so the tubeside position is stored as the channel
            // field.
            get { return _channelInletPosition; }
            set
            {
                if (value == _channelInletPosition) return;
                _channelInletPosition = value;
                OnPropertyChanged(nameof(TubesideInletPosition));
            }
        }

        public bool? IsOrientationHorizontal
        {
            get { return _isOrientationHorizontal; }
            set
            {
                // Nullable bool == treats null, true and false as three distinct states. Each
                // change between them notifies.
                if (value == _isOrientationHorizontal) return;
                _isOrientationHorizontal = value;
                OnPropertyChanged(nameof(IsOrientationHorizontal));
            }
        }

        public double? BundleToShellClearance
        {
            get { return _bundleToShellClearance; }
            set
            {
                if (value.Equals(_bundleToShellClearance)) return;
                _bundleToShellClearance = value;
                OnPropertyChanged(nameof(BundleToShellClearance));
            }
        }

        public string MatShellClad
        {
            get { return _matShellClad; }
            set
            {
                if (value == _matShellClad) return;
                _matShellClad = value;
                OnPropertyChanged(nameof(MatShellClad));
            }
        }

        public string MatChanClad
        {
            get { return _matChanClad; }
            set
            {
                if (value == _matChanClad) return;
                _matChanClad = value;
                OnPropertyChanged(nameof(MatChanClad));
            }
        }

        public string MatTubesheetCladShellside
        {
            get { return _matTubesheetCladShellside; }
            set
            {
                if (value == _matTubesheetCladShellside) return;
                _matTubesheetCladShellside = value;
                OnPropertyChanged(nameof(MatTubesheetCladShellside));
            }
        }

        public string MatTubeshtCladTubeside
        {
            get { return _matTubeshtCladTubeside; }
            set
            {
                if (value == _matTubeshtCladTubeside) return;
                _matTubeshtCladTubeside = value;
                OnPropertyChanged(nameof(MatTubeshtCladTubeside));
            }
        }

        public string MatFloatingHeadCoverClad
        {
            get { return _matFloatingHeadCoverClad; }
            set
            {
                if (value == _matFloatingHeadCoverClad) return;
                _matFloatingHeadCoverClad = value;
                OnPropertyChanged(nameof(MatFloatingHeadCoverClad));
            }
        }

        /// <summary>
        /// Inlet, Outlet, Inlet Front or Inlet Rear
        /// 
        /// User input to determine fixed tubesheet bonnet style exchangers.
        /// </summary>
        public string FrontHeadLocationInput
		{
			get { return _frontHeadLocation; }
			// Uses SetProp, like the other string inputs added beside it.
			set { SetProp(ref _frontHeadLocation, value); }
		}

		/// <summary>
		/// The unit controllers are get-only, built once per instance, and excluded from JSON. Only
		/// the numeric values they cover are serialised.
		/// </summary>
		[JsonIgnore]
		public UomController HeightUnderNozzleUom { get; }
			= new UomController(UomGroup.Length,
				nameof(HeightUnderInletNozzle),
				nameof(HeightUnderOutletNozzle));

		/// <summary>
		/// This overload takes the property name first and the group second, and covers a single
		/// property.
		/// </summary>
		[JsonIgnore]
		public UomController ShellsidePressDropUom { get; }
			= new UomController(nameof(ShellsidePressDrop), UomGroup.DeltaP);
		/// <summary>
		/// One controller converts all five shellside velocities. A new velocity property must be
		/// added to this list to share their unit.
		/// </summary>
		[JsonIgnore]
		public UomController ShellsideVelocityUom { get; }
			= new UomController(UomGroup.Velocity,
				nameof(ShellsideMidpointVelocity),
				nameof(CrossflowVelocityMin),
				nameof(CrossflowVelocityMax),
				nameof(WindowVelocityMin),
				nameof(WindowVelocityMax));

		/// <summary>
		/// Uses the same name-then-group overload as the pressure-drop controller.
		/// </summary>
		[JsonIgnore]
		public UomController ShellsideFoulingFactUom { get; }
			= new UomController(nameof(ShellsideFoulingFact), UomGroup.FoulingFactor);

		#endregion

		#region constructor
		/// <summary>
		/// Property initializers run before this constructor body. All four controllers therefore
		/// already exist when LinkUomConverersToThis is called, and any new controller should also
		/// be an initializer so that it is built before the call.
		/// </summary>
		public XsShellTube()
		{
			LinkUomConverersToThis();
		}
		#endregion
	}
}
