/*
 * Holds the shared exchanger values: duty, stream temperatures and flow rates, overall
 * coefficients, tube-side velocities and pressure drop, weights and counts. It also holds minimum,
 * average and maximum skin temperature, wall metal temperature and shear stress for the tube side
 * and the outside. Each value lives in a nullable private field behind a property whose setter
 * compares the new value with the stored one and, only when they differ, stores it and raises a
 * change notification. Properties measuring the same kind of quantity are grouped by name into
 * UomController instances, which are kept out of JSON. XsAirCooler derives from this class.
 */
using ValmeDor.Units;
using Newtonsoft.Json;
using System;

namespace ValmeDor.ViewModels
{
    /// <summary>
    /// Main view model.
    /// </summary>
	public class XsExch : MeasurableViewModel, IXsExchCommonProperties
    {
        #region Private Fields

        /// <summary>
        /// Backing for InSeriesCount and InParallelCount, not for properties of the same name. Null
        /// is a separate state from a count of zero.
        /// </summary>
        private int? _exchInSeries;
        private int? _exchInParallel;

        /// <summary>
        /// MeanTempDifference has a controller of its own, while the two U values share U_Uom.
        /// </summary>
        private double? _meanTempDifference;
        private double? _uActual;
        private double? _uRequired;

        private double? _tubesidePressDrop;
        private double? _tubesideFoulingFact;
        private double? _tubesideVelocityMin;

        /// <summary>
        /// _bundleWt backs BundleWeightPerExch, so a search for the property's name will not find
        /// its field.
        /// </summary>
        private double? _emptyWeightPerExch;
        private double? _emptyWeightTotal;
        private int? _tubepasses;
        private double? _bareAreaPerExchanger;

        private double? _duty;
        private double? _dutyMultiplier;
        private double? _bundleWt;
        private double? _operatingWeightPerExch;
        private double? _operatingWeightTotal;

        /// <summary>
        /// Both streams' inlet and outlet temperatures belong to TemperatureUom, and both flow
        /// rates to FlowRateUom. The friction factor multiplier is named in no controller of this
        /// class.
        /// </summary>
        private double? _tubesideInletTemperature;
        private double? _tubesideOutletTemperature;
        private double? _tubesideFrictionFactorMultiplier;
        private double? _tubesideFlowRate;

        private double? _outsideInletTemperature;
        private double? _outsideOutletTemperature;
        private double? _outsideFlowRate;

        private double? _tubesideVelocityMax;
        private double? _tubesideVelocityMidpoint;

        /// <summary>
        /// Tube-side results come in sets of three (skin temperature, wall metal temperature, shear
        /// stress), repeated for Min, Avg and Max.
        /// </summary>
        private double? _tubesideSkinTemperatureMin;
        private double? _tubesideWallMetalTemperatureMin;
        private double? _tubesideShearStressMin;

        private double? _tubesideSkinTemperatureAvg;
        private double? _tubesideWallMetalTemperatureAvg;
        private double? _tubesideShearStressAvg;

        private double? _tubesideSkinTemperatureMax;
        private double? _tubesideWallMetalTemperatureMax;
        private double? _tubesideShearStressMax;

        /// <summary>
        /// Outside results add a fourth value per set, because shear stress is split into crossflow
        /// and longitudinal parts.
        /// </summary>
        private double? _outsideSkinTemperatureMin;
        private double? _outsideWallMetalTemperatureMin;
        private double? _outsideCrossflowShearStressMin;
        private double? _outsideLongitudinalShearStressMin;

        private double? _outsideSkinTemperatureAvg;
        private double? _outsideWallMetalTemperatureAvg;
        private double? _outsideCrossflowShearStressAvg;
        private double? _outsideLongitudinalShearStressAvg;

        private double? _outsideSkinTemperatureMax;
        private double? _outsideWallMetalTemperatureMax;
        private double? _outsideCrossflowShearStressMax;
        private double? _outsideLongitudinalShearStressMax;

        #endregion

        #region Public Properties
        /// <summary>
        /// Nullable&lt;double&gt;.Equals is exact and treats NaN as equal to NaN. Storing 120.5 and
        /// then setting 120.5 raises nothing, and setting NaN twice notifies once. Setting
        /// 120.50000001 notifies, since no tolerance is applied.
        /// </summary>
        public double? TubesideSkinTemperatureMin
        {
            get => _tubesideSkinTemperatureMin;
            set
            {
                if (value.Equals(_tubesideSkinTemperatureMin))
                {
                    return;
                }

                _tubesideSkinTemperatureMin = value;
                OnPropertyChanged(nameof(TubesideSkinTemperatureMin));
            }
        }

        public double? TubesideWallMetalTemperatureMin
        {
            get => _tubesideWallMetalTemperatureMin;
            set
            {
                if (value.Equals(_tubesideWallMetalTemperatureMin))
                {
                    return;
                }

                _tubesideWallMetalTemperatureMin = value;
                OnPropertyChanged(nameof(TubesideWallMetalTemperatureMin));
            }
        }

        public double? TubesideShearStressMin
        {
            get => _tubesideShearStressMin;
            set
            {
                if (value.Equals(_tubesideShearStressMin))
                {
                    return;
                }

                _tubesideShearStressMin = value;
                OnPropertyChanged(nameof(TubesideShearStressMin));
            }
        }

        /// <summary>
        /// Nothing here checks that Min ≤ Avg ≤ Max, so the three values of a set can be assigned
        /// in any order and in any relation to each other.
        /// </summary>
        public double? TubesideSkinTemperatureAvg
        {
            get => _tubesideSkinTemperatureAvg;
            set
            {
                if (value.Equals(_tubesideSkinTemperatureAvg))
                {
                    return;
                }

                _tubesideSkinTemperatureAvg = value;
                OnPropertyChanged(nameof(TubesideSkinTemperatureAvg));
            }
        }

        public double? TubesideWallMetalTemperatureAvg
        {
            get => _tubesideWallMetalTemperatureAvg;
            set
            {
                if (value.Equals(_tubesideWallMetalTemperatureAvg))
                {
                    return;
                }

                _tubesideWallMetalTemperatureAvg = value;
                OnPropertyChanged(nameof(TubesideWallMetalTemperatureAvg));
            }
        }

        public double? TubesideShearStressAvg
        {
            get => _tubesideShearStressAvg;
            set
            {
                if (value.Equals(_tubesideShearStressAvg))
                {
                    return;
                }

                _tubesideShearStressAvg = value;
                OnPropertyChanged(nameof(TubesideShearStressAvg));
            }
        }

        public double? TubesideSkinTemperatureMax
        {
            get => _tubesideSkinTemperatureMax;
            set
            {
                if (value.Equals(_tubesideSkinTemperatureMax))
                {
                    return;
                }

                _tubesideSkinTemperatureMax = value;
                OnPropertyChanged(nameof(TubesideSkinTemperatureMax));
            }
        }

        public double? TubesideWallMetalTemperatureMax
        {
            get => _tubesideWallMetalTemperatureMax;
            set
            {
                if (value.Equals(_tubesideWallMetalTemperatureMax))
                {
                    return;
                }

                _tubesideWallMetalTemperatureMax = value;
                OnPropertyChanged(nameof(TubesideWallMetalTemperatureMax));
            }
        }

        /// <summary>
        /// The tube side has one shear stress per set; all three belong to ShearStressUom.
        /// </summary>
        public double? TubesideShearStressMax
        {
            get => _tubesideShearStressMax;
            set
            {
                if (value.Equals(_tubesideShearStressMax))
                {
                    return;
                }

                _tubesideShearStressMax = value;
                OnPropertyChanged(nameof(TubesideShearStressMax));
            }
        }

        /// <summary>
        /// Setting a stream temperature updates only this field. MeanTempDifference, Duty and the
        /// other temperatures keep their stored values.
        /// </summary>
        public double? TubesideInletTemperature
        {
            get => _tubesideInletTemperature;
            set
            {
                if (value.Equals(_tubesideInletTemperature))
                {
                    return;
                }

                _tubesideInletTemperature = value;
                OnPropertyChanged(nameof(TubesideInletTemperature));
            }
        }

        public double? TubesideOutletTemperature
        {
            get => _tubesideOutletTemperature;
            set
            {
                if (value.Equals(_tubesideOutletTemperature))
                {
                    return;
                }

                _tubesideOutletTemperature = value;
                OnPropertyChanged(nameof(TubesideOutletTemperature));
            }
        }

        public double? OutsideSkinTemperatureMin
        {
            get => _outsideSkinTemperatureMin;
            set
            {
                if (value.Equals(_outsideSkinTemperatureMin))
                {
                    return;
                }

                _outsideSkinTemperatureMin = value;
                OnPropertyChanged(nameof(OutsideSkinTemperatureMin));
            }
        }

        public double? OutsideWallMetalTemperatureMin
        {
            get => _outsideWallMetalTemperatureMin;
            set
            {
                if (value.Equals(_outsideWallMetalTemperatureMin))
                {
                    return;
                }

                _outsideWallMetalTemperatureMin = value;
                OnPropertyChanged(nameof(OutsideWallMetalTemperatureMin));
            }
        }

        public double? OutsideCrossflowShearStressMin
        {
            get => _outsideCrossflowShearStressMin;
            set
            {
                if (value.Equals(_outsideCrossflowShearStressMin))
                {
                    return;
                }

                _outsideCrossflowShearStressMin = value;
                OnPropertyChanged(nameof(OutsideCrossflowShearStressMin));
            }
        }

        /// <summary>
        /// Longitudinal and crossflow shear stresses are separate fields, and both belong to
        /// ShearStressUom.
        /// </summary>
        public double? OutsideLongitudinalShearStressMin
        {
            get => _outsideLongitudinalShearStressMin;
            set
            {
                if (value.Equals(_outsideLongitudinalShearStressMin))
                {
                    return;
                }

                _outsideLongitudinalShearStressMin = value;
                OnPropertyChanged(nameof(OutsideLongitudinalShearStressMin));
            }
        }

        public double? OutsideSkinTemperatureAvg
        {
            get => _outsideSkinTemperatureAvg;
            set
            {
                if (value.Equals(_outsideSkinTemperatureAvg))
                {
                    return;
                }

                _outsideSkinTemperatureAvg = value;
                OnPropertyChanged(nameof(OutsideSkinTemperatureAvg));
            }
        }

        public double? OutsideWallMetalTemperatureAvg
        {
            get => _outsideWallMetalTemperatureAvg;
            set
            {
                if (value.Equals(_outsideWallMetalTemperatureAvg))
                {
                    return;
                }

                _outsideWallMetalTemperatureAvg = value;
                OnPropertyChanged(nameof(OutsideWallMetalTemperatureAvg));
            }
        }

        public double? OutsideCrossflowShearStressAvg
        {
            get => _outsideCrossflowShearStressAvg;
            set
            {
                if (value.Equals(_outsideCrossflowShearStressAvg))
                {
                    return;
                }
                
                _outsideCrossflowShearStressAvg = value;
                // This setter and OutsideInletTemperature's call RaisePropertyChanged, while all
                // the others call OnPropertyChanged. Any difference between those two base methods
                // affects only these two properties.
                RaisePropertyChanged(nameof(OutsideCrossflowShearStressAvg));
            }
        }

        public double? OutsideLongitudinalShearStressAvg
        {
            get => _outsideLongitudinalShearStressAvg;
            set
            {
                if (value.Equals(_outsideLongitudinalShearStressAvg))
                {
                    return;
                }

                _outsideLongitudinalShearStressAvg = value;
                OnPropertyChanged(nameof(OutsideLongitudinalShearStressAvg));
            }
        }

        public double? OutsideSkinTemperatureMax
        {
            get => _outsideSkinTemperatureMax;
            set
            {
                if (value.Equals(_outsideSkinTemperatureMax))
                {
                    return;
                }

                _outsideSkinTemperatureMax = value;
                OnPropertyChanged(nameof(OutsideSkinTemperatureMax));
            }
        }

        public double? OutsideWallMetalTemperatureMax
        {
            get => _outsideWallMetalTemperatureMax;
            set
            {
                if (value.Equals(_outsideWallMetalTemperatureMax))
                {
                    return;
                }

                _outsideWallMetalTemperatureMax = value;
                OnPropertyChanged(nameof(OutsideWallMetalTemperatureMax));
            }
        }

        public double? OutsideCrossflowShearStressMax
        {
            get => _outsideCrossflowShearStressMax;
            set
            {
                if (value.Equals(_outsideCrossflowShearStressMax))
                {
                    return;
                }

                _outsideCrossflowShearStressMax = value;
                OnPropertyChanged(nameof(OutsideCrossflowShearStressMax));
            }
        }

        public double? OutsideLongitudinalShearStressMax
        {
            get => _outsideLongitudinalShearStressMax;
            set
            {
                if (value.Equals(_outsideLongitudinalShearStressMax))
                {
                    return;
                }

                _outsideLongitudinalShearStressMax = value;
                OnPropertyChanged(nameof(OutsideLongitudinalShearStressMax));
            }
        }
               
        /// <summary>
        /// Belongs to TemperatureUom together with the three other stream temperatures and the
        /// twelve skin and wall metal values.
        /// </summary>
        public double? OutsideInletTemperature 
        { 
            get => _outsideInletTemperature;
            set
            {
                if (value.Equals(_outsideInletTemperature))
                {
                    return;
                }

                _outsideInletTemperature = value;
          
                RaisePropertyChanged(nameof(OutsideInletTemperature));
            }
        } 
        
        public double? OutsideOutletTemperature 
        { 
           get => _outsideOutletTemperature;
           set
            {
                if (value.Equals(_outsideOutletTemperature))
                {
                    return;
                }

                _outsideOutletTemperature = value;
                OnPropertyChanged(nameof(OutsideOutletTemperature));
            }
        }

        /// <summary>
        /// Held by MeanTempDifferenceUom, a controller instance separate from TemperatureUom,
        /// although both use UomGroup.Temperature.
        /// </summary>
        public double? MeanTempDifference
        {
            get => _meanTempDifference;
            set
            {
                if (value.Equals(_meanTempDifference))
                {
                    return;
                }

                _meanTempDifference = value;
                OnPropertyChanged(nameof(MeanTempDifference));
            }
        }

        /// <summary>
        /// U_Actual and U_Required are stored separately; nothing in this class compares or derives
        /// one from the other.
        /// </summary>
        public double? U_Actual
        {
            get => _uActual;
            set
            {
                if (value.Equals(_uActual))
                {
                    return;
                }

                _uActual = value;
                OnPropertyChanged(nameof(U_Actual));
            }
        }

        public double? U_Required
        {
            get => _uRequired; 
            set
            {
                if (value.Equals(_uRequired))
                {
                    return;
                }

                _uRequired = value;
                OnPropertyChanged(nameof(U_Required));
            }
        }

        /// <summary>
        /// The only property in TubesidePressDropUom, which uses the Pressure group.
        /// </summary>
        public double? TubesidePressDrop
        {
            get => _tubesidePressDrop;
            set
            {
                if (value.Equals(_tubesidePressDrop))
                {
                    return;
                }

                _tubesidePressDrop = value;
                OnPropertyChanged(nameof(TubesidePressDrop));
            }
        }

        /// <summary>
        /// No UomController in this class names this property.
        /// </summary>
        public double? TubesideFrictionFactorMultiplier 
        { 
            get => _tubesideFrictionFactorMultiplier;
            set
            {
                if (value.Equals(_tubesideFrictionFactorMultiplier))
                {
                    return;
                }

                _tubesideFrictionFactorMultiplier = value;
                OnPropertyChanged(nameof(TubesideFrictionFactorMultiplier));
            }
        }

        public double? TubesideFlowRate
        {
            get => _tubesideFlowRate;
            set
            {
                if (value.Equals(_tubesideFlowRate))
                {
                    return;
                }

                _tubesideFlowRate = value;
                OnPropertyChanged(nameof(TubesideFlowRate));
            }
        }

        /// <summary>
        /// Shares FlowRateUom, a mass-flow group, with TubesideFlowRate.
        /// </summary>
        public double? OutsideFlowRate 
        { 
            get => _outsideFlowRate;
            set
            {
                if (value.Equals(_outsideFlowRate))
                {
                    return;
                }

                _outsideFlowRate = value;
                OnPropertyChanged(nameof(OutsideFlowRate));
            }
        }

        public double? TubesideFoulingFact
        {
            get => _tubesideFoulingFact;
            set
            {
                if (value.Equals(_tubesideFoulingFact))
                {
                    return;
                }

                _tubesideFoulingFact = value;
                OnPropertyChanged(nameof(TubesideFoulingFact));
            }
        }

        /// <summary>
        /// TubesideVelocityMin, Max and Midpoint are three independent stored values. The midpoint
        /// is not computed from the other two, so changing Min or Max leaves it as it was.
        /// </summary>
        public double? TubesideVelocityMin
        {
            get => _tubesideVelocityMin;
            set
            {
                if (value.Equals(_tubesideVelocityMin))
                {
                    return;
                }

                _tubesideVelocityMin = value;
                OnPropertyChanged(nameof(TubesideVelocityMin));
            }
        }

        public double? TubesideVelocityMax
        {
            get => _tubesideVelocityMax;
            set
            {
                if (value.Equals(_tubesideVelocityMax))
                {
                    return;
                }

                _tubesideVelocityMax = value;
                OnPropertyChanged(nameof(TubesideVelocityMax));
            }
        }

        public double? TubesideVelocityMidpoint
        {
            get => _tubesideVelocityMidpoint;
            set
            {
                if (value.Equals(_tubesideVelocityMidpoint))
                {
                    return;
                }

                _tubesideVelocityMidpoint = value;
                OnPropertyChanged(nameof(TubesideVelocityMidpoint));
            }
        }

        /// <summary>
        /// None of the weight properties is named in a controller of this class. XsAirCooler
        /// registers only its own WtUnitStructure, in the Force group.
        /// </summary>
        public double? EmptyWeightPerExch
        {
            get => _emptyWeightPerExch;
            set
            {
                if (value.Equals(_emptyWeightPerExch))
                {
                    return;
                }

                _emptyWeightPerExch = value;
                OnPropertyChanged(nameof(EmptyWeightPerExch));
            }
        }

        public double? OperatingWeightPerExch
        {
            get => _operatingWeightPerExch;
            set
            {
                if (value.Equals(_operatingWeightPerExch))
                {
                    return;
                }

                _operatingWeightPerExch = value;
                OnPropertyChanged(nameof(OperatingWeightPerExch));
            }
        }

        public double? BundleWeightPerExch 
        { 
           get => _bundleWt;
           set
            {
                if (value.Equals(_bundleWt))
                {
                    return;
                }

                _bundleWt = value;
                OnPropertyChanged(nameof(BundleWeightPerExch));
            }
        }

        /// <summary>
        /// Totals are stored, not calculated. Changing EmptyWeightPerExch or InParallelCount leaves
        /// this value unchanged until it is set itself.
        /// </summary>
        public double? EmptyWeightTotal
        {
            get => _emptyWeightTotal;
            set
            {
                if (value.Equals(_emptyWeightTotal))
                {
                    return;
                }

                _emptyWeightTotal = value;
                OnPropertyChanged(nameof(EmptyWeightTotal));
            }
        }

        public double? OperatingWeightTotal
        {
            get => _operatingWeightTotal;
            set
            {
                if (value.Equals(_operatingWeightTotal))
                {
                    return;
                }

                _operatingWeightTotal = value;
                OnPropertyChanged(nameof(OperatingWeightTotal));
            }
        }

        /// <summary>
        /// Compared with lifted ==, like the other int? properties: null to null returns early.
        /// </summary>
        public int? Tubepasses
        {
            get => _tubepasses;
            set
            {
                if (value == _tubepasses)
                {
                    return;
                }

                _tubepasses = value;
                OnPropertyChanged(nameof(Tubepasses));
            }
        }

        public double? BareAreaPerExchanger
        {
            get => _bareAreaPerExchanger;
            set
            {
                if (value.Equals(_bareAreaPerExchanger))
                {
                    return;
                }

                _bareAreaPerExchanger = value;
                OnPropertyChanged(nameof(BareAreaPerExchanger));
            }
        }

        /// <summary>
        /// There is no range check, so zero or negative counts are stored and notified like any
        /// other value.
        /// </summary>
        public int? InSeriesCount
        {
            get => _exchInSeries;
            set
            {
                if (value == _exchInSeries)
                {
                    return;
                }

                _exchInSeries = value;
                OnPropertyChanged(nameof(InSeriesCount));
            }
        }

        public int? InParallelCount
        {
            get => _exchInParallel;
            set
            {
                if (value == _exchInParallel)
                {
                    return;
                }

                _exchInParallel = value;
                OnPropertyChanged(nameof(InParallelCount));
            }
        }

        /// <summary>
        /// The getter returns the stored duty as given; DutyMultiplier is kept in its own field and
        /// is not applied here.
        /// </summary>
        public double? Duty
        {
            get => _duty;
            set
            {
                if (value.Equals(_duty))
                {
                    return;
                }

                _duty = value;
                OnPropertyChanged(nameof(Duty));
            }
        }

        public double? DutyMultiplier 
        { 
            get => _dutyMultiplier;
            set
            {
                if (value.Equals(_dutyMultiplier))
                {
                    return;
                }

                _dutyMultiplier = value;
                OnPropertyChanged(nameof(DutyMultiplier));
            }
        }

        /// <summary>
        /// Lists sixteen property names (four stream temperatures and twelve skin and wall metal
        /// values) through nameof, so a rename stays in step. A new temperature property is not
        /// covered until its name is added here.
        /// </summary>
        [JsonIgnore]
		public UomController TemperatureUom { get; } = new UomController(UomGroup.Temperature, 
            nameof(TubesideInletTemperature),
			nameof(TubesideOutletTemperature), 
			nameof(OutsideInletTemperature),
			nameof(OutsideOutletTemperature), 
			nameof(TubesideSkinTemperatureMin),
			nameof(TubesideSkinTemperatureAvg), 
			nameof(TubesideSkinTemperatureMax),
			nameof(TubesideWallMetalTemperatureMin), 
			nameof(TubesideWallMetalTemperatureAvg),
			nameof(TubesideWallMetalTemperatureMax), 
			nameof(OutsideSkinTemperatureMin),
			nameof(OutsideSkinTemperatureAvg), 
			nameof(OutsideSkinTemperatureMax),
			nameof(OutsideWallMetalTemperatureMin), 
			nameof(OutsideWallMetalTemperatureAvg),
			nameof(OutsideWallMetalTemperatureMax));

		/// <summary>
		/// Nine names: tube-side, outside crossflow and outside longitudinal shear stress, each at
		/// Min, Avg and Max.
		/// </summary>
		[JsonIgnore]
		public UomController ShearStressUom { get; } = new UomController(UomGroup.ShearStress, 
			nameof(TubesideShearStressMin),
			nameof(TubesideShearStressAvg), 
			nameof(TubesideShearStressMax),
			nameof(OutsideCrossflowShearStressMin), 
			nameof(OutsideCrossflowShearStressAvg),
			nameof(OutsideCrossflowShearStressMax), 
			nameof(OutsideLongitudinalShearStressMin),
			nameof(OutsideLongitudinalShearStressAvg), 
			nameof(OutsideLongitudinalShearStressMax));

		/// <summary>
		/// Single-property controllers take the name first and the group second, the reverse of the
		/// multi-name form above.
		/// </summary>
		[JsonIgnore]
		public UomController MeanTempDifferenceUom { get; } =
            new UomController(nameof(MeanTempDifference), UomGroup.Temperature);

		/// <summary>
		/// Both coefficients share one controller in the OverallHeatTransCoefficient group.
		/// </summary>
		[JsonIgnore]
		public UomController U_Uom { get; } = new UomController(UomGroup.OverallHeatTransCoefficient, 
            nameof(U_Actual),
			nameof(U_Required));

		[JsonIgnore]
		public UomController TubesidePressDropUom { get; } =
            new UomController(nameof(TubesidePressDrop), UomGroup.Pressure);

		[JsonIgnore]
		public UomController FlowRateUom { get; } = new UomController(UomGroup.FlowRateMass, 
            nameof(TubesideFlowRate),
			nameof(OutsideFlowRate));

		/// <summary>
		/// The only property in the FoulingFactor-group controller.
		/// </summary>
		[JsonIgnore]
		public UomController TubesideFoulingFactUom { get; } =
            new UomController(nameof(TubesideFoulingFact), UomGroup.FoulingFactor);

		/// <summary>
		/// Covers the three tube-side velocity values in the Velocity group.
		/// </summary>
		[JsonIgnore]
		public UomController TubesideVelocityUom { get; } = new UomController(UomGroup.Velocity, 
            nameof(TubesideVelocityMin),
			nameof(TubesideVelocityMax), 
			nameof(TubesideVelocityMidpoint));

		#endregion

		#region Constructors

		/// <summary>
		/// This body makes no call to LinkUomConverersToThis, unlike XsAirCooler's constructor. The
		/// controllers are still created by their initializers before it runs.
		/// </summary>
		public XsExch()
        {
        }

        #endregion
    }
}
