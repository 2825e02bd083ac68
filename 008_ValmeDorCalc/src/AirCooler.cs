/*
 * Models an air-cooled heat exchanger for estimating. Initialize resolves the winterization and
 * heater choices, works out the tube count, length and area, and sets up the structure, ladder,
 * bundle, hot air recirculation and heater assemblies. CalcPurchasePrice first runs CalcWeights.
 * That step sizes the layout height and plenum, gathers every assembly's parts into Parts, marks
 * which parts count toward the estimate, and derives welds and hydrotest volume. It then costs
 * each assembly and totals labor and material price. Initialize prepares the assemblies and
 * material set that the weight and cost steps then read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using ValmeDor.Calc.AirCoolerParts;
using ValmeDor.Calc.Entities;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;

namespace ValmeDor.Calc
{
    public class AirCooler : HeatExchanger
    {
        public int FansPerBay { get; set; } = 2;
        internal double MotorCableLength { get; set; } = 150;
        public StartupHeaterAssembly StartupHeaterAssembly { get; } = new StartupHeaterAssembly();
        public AirCoolerBundle Bundle { get; } = new AirCoolerBundle();
        public AirCoolerStructureAssembly Structure { get; } = new AirCoolerStructureAssembly();
        public ExternalHotAirRecirculationAssembly ExternalHotAirRecirculationAssembly { get; } = new ExternalHotAirRecirculationAssembly();
        public LadderAndPlatformAssembly LadderAndWalkwayAssembly { get; } = new LadderAndPlatformAssembly();

        #region width
        /// <summary>
        /// Bay width in inches as entered; the setter keeps BayWidthFeetExcludingDucts in step,
        /// e.g. 144 gives 12.
        /// </summary>
        private double _bayWidth;
        public double BayWidthFeetExcludingDucts { get; private set; }
        /// <summary>
        /// Accepts user-specified width. 
        /// </summary>
        [Display(Description = "Bay width (without hot air recirculation)", ShortName = "BayLen")]
        [DisplayUnits(Units.InFt, Quantity.Dimension)]
        public double BayWidthExcludingDucts
        {
            get { return _bayWidth; }
            set { _bayWidth = value; BayWidthFeetExcludingDucts = BayWidthExcludingDucts / 12; }
        }

        /// <summary>
        /// Set in Initialize: twelve times the recirculation structure's width in feet when
        /// external hot air recirculation is chosen, otherwise the entered bay width.
        /// </summary>
        [Display(Description = "Calculated total bay width (including hot air recirculation if specified)", ShortName = "BayLenCalc")]
        [DisplayUnits(Units.InFt, Quantity.Dimension)]
        public double? LayoutBayWidthCalc { get; internal set; }
        /// <summary>
        /// Filled in by CalcWeights as a stack of heights that depends on the fan arrangement and
        /// on recirculation.
        /// </summary>
        [Display(Description = "Calculated total bay height (including hot air recirculation if specified)", ShortName = "BayHtCalc")]
        [DisplayUnits(Units.InFt, Quantity.Dimension)]
        public double? LayoutBayHeightCalc { get; internal set; }
        #endregion

        #region Weight/Type/Scope
        /// <summary>
        /// Sums the finished weight of the bundle's parts only, then scales it by the bundle weight
        /// markup factor.
        /// </summary>
        [Calculation]
        [Display(Description = "Total finished weight", ShortName = "Wt")]
        [DisplayUnits(Units.Lbs, Quantity.Weight)]
        public override double? BundleWeightTotal => Bundle.Parts.Sum(x => x.WeightFinishedTotal) * WeightMarkupFactors.Bundle;
        #endregion

        #region Winterization
        [Required]
        [Display(Description = "Type", ShortName = "AirCoolerUnitType", GroupName = "Winterization")]
        public AirCoolerUnitType AirCoolerUnitType { get; set; }
        [Required]
        [Display(Description = "Winterization", ShortName = "Winterization", GroupName = "Winterization")]
        public WinterizationType WinterizationType { get; set; }

        [Required]
        [Display(Description = "Heater type", ShortName = "StartupHeaterType", GroupName = "Winterization")]
        public AirCoolerStartupHeaterType StartupHeaterType { get; set; }

        [Required]
        [Display(Description = "Heater service", ShortName = "StartupHeaterService", GroupName = "Winterization")]
        public AirCoolerStartupHeaterService StartupHeaterService { get; set; }
        #endregion

        [Required]
        [Display(Description = "Fan arrangement", ShortName = "FanArrangement", GroupName = "Structure", Order = 0)]
        public FanArrangement FanArrangement { get; set; }

        [Required]
        [Display(Description = "Scope", ShortName = "Scope", Order = -11)]
        public AirCoolerFabricationScope Scope { get; set; }

        /// <summary>
        /// Order matters here: winterization options and tube properties are resolved before the
        /// assemblies are initialized, so any assembly reading them sees the settled values.
        /// </summary>
        internal override void Initialize()
        {
            base.Initialize();
            // E.g. 2 in parallel and 3 in series give 6 exchangers, the multiplier used later for
            // volume and price.
            ExchCount = ExchInParallel * ExchInSeries;
            ResolveWinterizationOptions();
            CalcTubeProperties();
            Structure.Initialize(this);
            LadderAndWalkwayAssembly.Initialize(this);
            Bundle.Initialize(this);
            if (WinterizationType == WinterizationType.ExternalHotAirRecirculation)
            {
                ExternalHotAirRecirculationAssembly.Initialize(this);
                LayoutBayWidthCalc = 12 * ExternalHotAirRecirculationAssembly.ExternalHotAirRecirculationStructure
                    .WidthFeet;
                // External hot air recirculation overrides the user's fan arrangement with forced
                // draft.
                FanArrangement = FanArrangement.ForcedDraft;
            }
            else
            {
                LayoutBayWidthCalc = BayWidthExcludingDucts;
            }
            StartupHeaterAssembly.Initialize(this);
            // A set, so identical tube and header materials collapse to one entry before
            // SetupMaterials runs.
            ExchMaterials = new HashSet<Material>
            {
                Bundle.Tubes.Material,
                Bundle.HeaderMaterial
            };
            SetupMaterials();
        }

        /// <summary>
        /// Reconciles the tube count, straight length, purchased length and bare area, deriving the
        /// missing ones from whichever of count or area is given.
        /// </summary>
        internal void CalcTubeProperties()
        {
            if (Bundle.Tubes.TubesheetHoleCount != null && Bundle.Tubes.BundleBareArea != null)
            {
                // E.g. 100 holes × 30 ft × π × (1 in / 12) ≈ 785.4 ft²; against a specified 700
                // ft² the delta is about 0.12, above 5%, so a design message reports 12%.
                var surfaceAreaCalculated = Bundle.Tubes.TubesheetHoleCount *
                                            Bundle.Tubes.StraightLengthFeet * Math.PI * (
                    (Bundle.Tubes.OutsideDiameter / 12.0));
                var delta = OptimizerMath.Abs(surfaceAreaCalculated / Bundle.Tubes.BundleBareArea - 1);
                if (delta > 0.05)
                {
                    Messages.Design.Add(
                        $"Calculated and specified surface area differs by {delta:P0}.  Tube count and tube length are used for the estimate.");
                }
            }

            if (Bundle.Tubes.TubesheetHoleCount == null)
            {
                // With no hole count, length is area divided by the per-foot outer surface, π ×
                // OD/12; e.g. 785.4 ft² with a 1 in tube gives 3000 ft.
                Bundle.Tubes.BundlePurchasedLengthFeetCalculated =
                    Bundle.Tubes.BundleBareArea / ((2 * Math.PI * (Bundle.Tubes.OutsideDiameter / 12.0) / 2.0));
                // Convert.ToInt32 rounds to the nearest whole count (halves to even); 3000 ft over
                // a 30 ft straight length gives 100 holes.
                Bundle.Tubes.TubesheetHoleCount = Convert.ToInt32(
                    Bundle.Tubes.BundlePurchasedLengthFeet / Bundle.Tubes.StraightLengthFeet);
            }
            else
            {
                // With a hole count, length follows from count × straight length, and bare area is
                // recomputed from it, replacing any entered area.
                Bundle.Tubes.BundlePurchasedLengthFeetCalculated =
                    Bundle.Tubes.TubesheetHoleCount * Bundle.Tubes.StraightLengthFeet;
                Bundle.Tubes.BundleBareArea = Bundle.Tubes.BundlePurchasedLengthFeet * Math.PI *
                                              (Bundle.Tubes.OutsideDiameter / 12.0);
            }
        }

        /// <summary>
        /// Computes weights and layout geometry, then collects parts, welds, spreadsheet weight
        /// results and hydrotest volume.
        /// </summary>
        internal void CalcWeights()
        {
            Bundle.CalcWeight();
            StartupHeaterAssembly.CalcWeight();

            if (FanArrangement == FanArrangement.ForcedDraft)
            {
                // Forced draft height in inches stacks the structure height, bundle frame, any
                // heating coil frame, any louver frame and, with recirculation, the top plenum.
                LayoutBayHeightCalc = 12 * Structure.HeightFeet + Bundle.BundleFrame.SideFrameHeight;
                LayoutBayHeightCalc += StartupHeaterAssembly.HeatingCoilBundleFrame?.SideFrameHeight ?? 0;
                LayoutBayHeightCalc += Structure.Louvers?.FrameHeight ?? 0;
                if (WinterizationType == WinterizationType.ExternalHotAirRecirculation)
                {
                    LayoutBayHeightCalc += 12 * ExternalHotAirRecirculationAssembly.TopPlenumHeightFeet;
                }
                // Forced draft puts the heating coil frame below the bundle, so its height adds to
                // the distance up to the bundle centerline.
                Structure.Plenum.SideFrameBottomToBundleCenterline =
                    Bundle.BundleFrame.SideFrameHeight / 2 +
                    (StartupHeaterAssembly.HeatingCoilBundleFrame?.SideFrameHeight ?? 0);
            }
            else
            {
                Structure.Plenum.SideFrameBottomToBundleCenterline = Bundle.BundleFrame.SideFrameHeight / 2;
            }
            StartupHeaterAssembly.CalcWeight();
            // Leg spacings are needed first, because the forced draft plenum length below is taken
            // from column spacing plus column width.
            Structure.SupportStructure.CalcLegSpacings();
            if (Structure.Plenum != null)
            {
                // Plenum sizes are set before Structure.CalcWeight so the structure weight uses
                // them.
                Structure.Plenum.Width = Bundle.BundleFrame.SideFrameWidth;
                if (FanArrangement == FanArrangement.ForcedDraft)
                {
                    Structure.Plenum.Length = Structure.SupportStructure.ColumnSpacingLength +
                                              Structure.SupportStructure.ColumnWidth;
                }
                else
                {
                    Structure.Plenum.Length = Bundle.BundleFrame.SideFrameLength - 24;
                }
            }
            Structure.CalcWeight();
            LadderAndWalkwayAssembly.CalcWeight();
            if (FanArrangement == FanArrangement.InducedDraft)
            {
                // Induced draft height is assigned here, after Structure.CalcWeight, from the
                // structure, plenum, bundle frame and fan ring heights plus any heating coil
                // frame.
                LayoutBayHeightCalc = 12 * Structure.HeightFeet + Structure.Plenum.Height +
                                      Bundle.BundleFrame.SideFrameHeight + Structure.FanRing.Height;
                LayoutBayHeightCalc += StartupHeaterAssembly.HeatingCoilBundleFrame?.SideFrameHeight ?? 0;
            }
            if (WinterizationType == WinterizationType.ExternalHotAirRecirculation)
            {
                ExternalHotAirRecirculationAssembly.CalcWeight();
                // Recirculation adds its outlet louver frame height on top of whichever
                // arrangement's height was set.
                LayoutBayHeightCalc += ExternalHotAirRecirculationAssembly.OutletLouvers.FrameHeight;
            }

            // Parts from every assembly are appended, including recirculation parts whatever the
            // winterization type.
            Parts.AddRange(Structure.Parts);
            Parts.AddRange(Bundle.Parts);
            Parts.AddRange(LadderAndWalkwayAssembly.Parts);
            Parts.AddRange(ExternalHotAirRecirculationAssembly.Parts);
            Parts.AddRange(StartupHeaterAssembly.Parts);
            // For a new bundle only, all parts are first excluded and then the bundle's parts are
            // re-included, so only they are estimated.
            if (Scope == AirCoolerFabricationScope.NewBundle)
            {
                foreach (var part in Parts)
                {
                    part.IncludeInEstimateCalc = false;
                }

                foreach (var part in Bundle.Parts)
                {
                    part.IncludeInEstimateCalc = true;
                }
            }

            // Without the fin tube, the bundle's tubes and their fins are left out of the estimate.
            if (Scope == AirCoolerFabricationScope.ExcludeFinTube)
            {
                Bundle.Tubes.IncludeInEstimateCalc = false;
                Bundle.HighFins.IncludeInEstimateCalc = false;
            }

            Welds = WeldFactory.GetAirCoolerWelds(this);

            // Spreadsheets are initialized before weight calculations are evaluated against this
            // exchanger.
            var calcEvaluator = new SpreadsheetCalcEvaluator(ShopSite.AirCoolerShopConfiguration);
            calcEvaluator.InitializeSpreadsheets(this);
            calcEvaluator.EvaluateWeightCalculations(this);

            // hydrotest volume
            HydrotestVolumeTotal = (Parts
                        .Where(x => x.IncludeInEstimate)
                        .OfType<IInternalVolume>()
                        .Sum(x => x.InternalVolumeSinglePartNew * x.PartCountPerExch)) * ExchCount +
                    (Bundle.Headers.Sum(x => x.InternalVolumeSinglePartNew * x.PartCountPerExch)) * ExchCount;
        }

        /// <summary>
        /// Weights must come first since costs are computed on the parts and welds CalcWeights
        /// builds; recirculation is costed only when selected.
        /// </summary>
        internal override void CalcPurchasePrice()
        {
            CalcWeights();
            Bundle.Headers.ForEach(x => x.CalcCost());
            Structure.CalcCost();
            LadderAndWalkwayAssembly.CalcCost();
            Bundle.CalcCost();
            if (WinterizationType == WinterizationType.ExternalHotAirRecirculation)
            {
                ExternalHotAirRecirculationAssembly.CalcCost();
            }
            StartupHeaterAssembly.CalcCost();
            var calcEvaluator = new SpreadsheetCalcEvaluator(ShopSite.AirCoolerShopConfiguration);
            calcEvaluator.EvaluateCostCalculations(this);
            calcEvaluator.EvaluateSpreadsheetActivities(this);
            // Activities are deduplicated before user-specified values are applied, so those
            // values land on the single remaining entry.
            calcEvaluator.DeduplicateActivityIds(this);
            calcEvaluator.SetUserSpecifiedActivityValues(this);
            // E.g. activities of 12,000 plus user activities of 3,000 over 3 exchangers give 5,000
            // labor per exchanger.
            var laborPrice = Activities.Sum(x => x.Price) + UserDefinedActivities.Sum(x => x.Price);
            LaborPricePerExch = laborPrice / ExchCount;
            // Price before markups is labor for all exchangers plus estimated part prices plus the
            // price per unit of each user-defined part.
            PurchasePriceTotalLessMarkups = LaborPricePerExch * ExchCount + Parts.Sum(x => x.PriceTotalInEstimate) +
                                   UserDefinedParts.Sum(x => x.PricePerUnit);
            MaterialPricePerExch = PurchasePricePerExch - LaborPricePerExch;
            Schedule.CalcSchedule(this);
        }
        /// <summary>
        /// Fills in heater type and service left to defaults, deriving them from unit type and
        /// winterization.
        /// </summary>
        private void ResolveWinterizationOptions()
        {
            // Economizers and A-frame units get no winterization or heater, and the early return
            // leaves the heater service as entered.
            if (AirCoolerUnitType == AirCoolerUnitType.Economizer ||
                AirCoolerUnitType == AirCoolerUnitType.AFrameAirCooler)
            {
                WinterizationType = WinterizationType.None;
                StartupHeaterType = AirCoolerStartupHeaterType.None;
                return;
            }
            else if (StartupHeaterType == AirCoolerStartupHeaterType.None)
            {
                if (WinterizationType == WinterizationType.LouversAndHeatingCoil||
                    WinterizationType == WinterizationType.LouversWithActuatorAndHeatingCoil)
                {
                    StartupHeaterType = AirCoolerStartupHeaterType.HeatingCoil;
                }
                else if (WinterizationType == WinterizationType.ExternalHotAirRecirculation)
                {
                    StartupHeaterType = AirCoolerStartupHeaterType.SpaceHeater;
                }
                else
                {
                    StartupHeaterType = AirCoolerStartupHeaterType.None;
                }
            }

            // Service set to Program is resolved from the heater type: electric for a space
            // heater, steam for a heating coil, otherwise left as Program.
            if (StartupHeaterService == AirCoolerStartupHeaterService.Program)
            {
                if (StartupHeaterType == AirCoolerStartupHeaterType.SpaceHeater)
                {
                    StartupHeaterService = AirCoolerStartupHeaterService.Electric;
                }
                else if (StartupHeaterType == AirCoolerStartupHeaterType.HeatingCoil)
                {
                    StartupHeaterService = AirCoolerStartupHeaterService.Steam;
                }
                else
                {
                    StartupHeaterService = AirCoolerStartupHeaterService.Program;
                }
            }
        }
        /// <summary>
        /// Every construction sets ShopSite.LaborRate to 85.
        /// </summary>
        public AirCooler()
        {
            ShopSite.LaborRate = 85;
        }


        /// <summary>
        /// Fixed display label, independent of unit type or configuration.
        /// </summary>
        public override string ToShortString()
        {
            return "Air Cooler";
        }
    }
}
