/*
 * Estimates a shell-and-tube exchanger's geometry, weights, center of gravity, foundation and
 * purchase price. Initialize settles the TEMA shell type, a default bolted-joint analysis,
 * insulation thicknesses and the set of materials. CalcPurchasePrice then drives the work. It sets
 * the exchanger count and stacking, runs CalcWeights to size the shell, channel and bundle parts,
 * and repeatedly rebuilds the part lists (UpdatePartAssemblies), the axial datums
 * (UpdatePartDatumValues) and the center of gravity. It then picks the parts in scope, builds
 * welds, the overall length, the foundation and activities, and sums the prices. The shared Parts
 * and AxialAssembly lists must be rebuilt before the datums are laid out, because the datums
 * follow AxialAssembly's order.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;
using ValmeDor.Calc.Installation;
using ValmeDor.Calc.Installation.ShellTubeInstallation;
using ValmeDor.Calc.ShellTubeParts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ValmeDor.Calc
{
    public class ShellTube : HeatExchanger
    {
        /// <summary>
        /// Passed unchanged as the vertical foundation's height above grade and divided by 12 for
        /// the horizontal pier height, so the default 48 gives a pier height of 4.
        /// </summary>
        public double HeightAboveGrade { get; set; } = 48;
        /// <summary>
        /// Divisor in CalculateStackingArrangement, which overwrites it with 1 for kettle (K)
        /// shells.
        /// </summary>
        public int MaxShellStackingCount { get; set; } = 2;
        public bool IsOrientationHorizontal { get; set; } = true;

        public ShellAssembly ShellAssembly { get; } = new ShellAssembly();
        public ShellTubeBundleAssembly Bundle { get; } = new ShellTubeBundleAssembly();
        public ChannelAssembly ChannelAssembly { get; } = new ChannelAssembly();
        public ShellTubePrimaryAssembly PrimaryAssembly { get; } = new ShellTubePrimaryAssembly();
        /// <summary>
        /// Front-to-back chain of parts that UpdatePartAssemblies rebuilds; UpdatePartDatumValues
        /// casts every entry to IAxialLength to lay them end to end.
        /// </summary>
        public List<Part> AxialAssembly { get; } = new List<Part>();

        public ShellTube()
        {
            // Sets the labor rate on the ShopSite inherited from the base exchanger whenever a
            // shell-and-tube unit is created.
            ShopSite.LaborRate = 85;
        }

        public ShellTubeDesignSettings DesignSettings { get; } = new ShellTubeDesignSettings();

        public double? EmptyWeightPerShell => EmptyWeightTotal / ExchCount;

        /// <summary>
        /// Sum over nullable weights skips nulls, and the per-exchanger bundle weight is scaled by
        /// the exchanger count and the bundle markup factor.
        /// </summary>
        public override double? BundleWeightTotal => Bundle.Parts.Sum(x => x.WeightFinishedPerExch) * ExchCount * WeightMarkupFactors.Bundle;

        public override string ToShortString()
        {
            return "Shell and Tube";
        }

        public TemaFrontType TemaFront { get; set; }
        public TemaShellType TemaShell { get; set; }
        public TemaRearType TemaRear { get; set; }

        public ShellTubeFabricationScope Scope { get; set; }

        /// <summary>
        /// Exact complement of IsFixedTubesheet: rear types L, M and N fix the bundle, and every
        /// other rear type counts as removable for the foundation.
        /// </summary>
        internal bool IsBundleRemovable => TemaRear != TemaRearType.L && TemaRear != TemaRearType.M && TemaRear != TemaRearType.N;
        
        public bool IsFixedTubesheet => TemaRear == TemaRearType.L || TemaRear == TemaRearType.M || TemaRear == TemaRearType.N;
        public bool IsUTube => TemaRear == TemaRearType.U;
        /// <summary>
        /// U-tube and floating-head rears are tested separately; a rear type outside L, M, N, U, S,
        /// T, W and P makes all three flags false.
        /// </summary>
        public bool IsFloatingHead => TemaRear == TemaRearType.S || TemaRear == TemaRearType.T || TemaRear == TemaRearType.W || TemaRear == TemaRearType.P;

        #region Stacking Arrangement
        /// <summary>
        /// Number of shells stacked vertically at one location, set only by
        /// CalculateStackingArrangement.
        /// </summary>
        public int ShellStackingCount { get; internal set; }
            
        /// <summary>
        /// Shells resting on the foundation; it stays null until stacking is calculated, and
        /// CalcFoundation then falls back to 1.
        /// </summary>
        internal int? BottomShellCount { get; set; }
        #endregion Stacking Arrangement

        public VesselFoundation Foundation { get; internal set; }

        public bool IsNitrogenBlanketed { get; set; }

        public UnitFlowConfiguration UnitFlowConfiguration { get; set; }
        public TemaClass TemaClass { get; set; }
        public Api660Requirement Api660Requirement { get; set; }
        public ParallelTrainPipingType ParallelTrainPipingTypeInput { get; set; }
        public ShellTubeServiceType ShellTubeServiceType { get; set; }
        public HotFluidLocations HotFluidLocation { get; set; }
        /// <summary>
        /// Stays null until late in CalcPurchasePrice; until then the foundation uses the tube
        /// straight length instead.
        /// </summary>
        public double? OverallLength { get; private set; }

        public double? FrontHeadLength { get; private set; }
        public double? RearHeadLength { get; private set; }

        /// <summary>
        /// Written by CalculateCenterOfGravity as a moment-weighted average of the axial datums.
        /// </summary>
        public double? EmptyCenterOfGravityRefDistance { get; set; }

        public FrontHeadLocation FrontHeadLocation { get; set; }

        /// <summary>
        /// Fills only thicknesses still null, so user-supplied values are kept. A side is insulated
        /// when either its inlet or its outlet line is insulated. Thickness comes from a diameter
        /// and the larger operating temperature, falling back to the design temperature when that
        /// yields null. Installation.Piping is expected to be a ShellTubePiping here, since the
        /// cast result is used directly.
        /// </summary>
        private void EstimateInsulationThickness()
        {
            var piping = Installation.Piping as ShellTubePiping;
            piping.Initialize();
            if (ChannelAssembly.InsulationThickness == null)
            {
                ChannelAssembly.InsulationThickness = (piping.ChannelInletLine?.Insulate ?? false) || (piping.ChannelOutletLine?.Insulate ?? false)
                    ? InsulationSpecification.GetInsulationThickness(ShellAssembly.ShellInsideDiameter, OptimizerMath.MaxNULL(ChannelAssembly.InletOperatingTemp, ChannelAssembly.OutletOperatingTemp) ?? ChannelAssembly.DesignTemp) 
                    : 0;
            }
            if (ShellAssembly.InsulationThickness == null)
            {
                // Takes the larger of the shell and kettle diameters; Initialize zeroes the kettle
                // diameter for non-kettle shells, so those shells use the shell diameter.
                ShellAssembly.InsulationThickness = (piping.ShellInletLine?.Insulate ?? false) || (piping.ShellOutletLine?.Insulate ?? false)
                    ? InsulationSpecification.GetInsulationThickness(Math.Max(ShellAssembly.ShellInsideDiameter, ShellAssembly.KettleInsideDiameter), OptimizerMath.MaxNULL(ShellAssembly.InletOperatingTemp, ShellAssembly.OutletOperatingTemp) ?? ShellAssembly.DesignTemp) 
                    : 0;
            }
        }

        internal override void Initialize()
        {
            base.Initialize();

            PrimaryAssembly.ShellTube = this;

            // A kettle whose shell and kettle diameters differ by less than 1 (for example 37 and
            // 37.5) is estimated as an X shell with no cones.
            if (TemaShell == TemaShellType.K && Math.Abs(ShellAssembly.ShellInsideDiameter - ShellAssembly.KettleInsideDiameter) < 1)
            {
                TemaShell = TemaShellType.X;
                Messages.Informative.Add("The shell is estimated without any conical sections due to similar shell and kettle diameters.");
            }
            // Any shell that is not a kettle, including one just downgraded, gets a zero kettle
            // diameter so later Math.Max calls and cone sizing ignore it.
            if (TemaShell != TemaShellType.K)
            {
                ShellAssembly.KettleInsideDiameter = 0;
            }

            // Without an API 660 requirement or a chosen analysis, the PCC-1 Appendix O
            // joint-component analysis becomes the default.
            if (Api660Requirement == Api660Requirement.None && CodeContext.BoltedJointAnalysis == BoltedJointAnalysis.None)
            {
                CodeContext.BoltedJointAnalysis = BoltedJointAnalysis.Pcc1AppendixOJointComponent;
            }

            EstimateInsulationThickness();

            // The set collapses components that share the same material before SetupMaterials uses
            // it.
            ExchMaterials = new HashSet<Material>
            {
                Bundle.Tubes.Material,
                ShellAssembly.Material,
                ShellAssembly.Lining.Material,
                ChannelAssembly.Material,
                ChannelAssembly.Lining.Material,
                Bundle.FrontTubesheet.Material,
                Bundle.TransverseBaffles.Material,
                Bundle.FrontTubesheet.LiningTubeside.Material,
                Bundle.FrontTubesheet.LiningShellside.Material,
                Bundle.FloatingHeadCoverMaterial,
                Bundle.FloatingHeadLining.Material,
            };

            SetupMaterials();
        }

        /// <summary>
        /// Horizontal example: 2 in parallel × 3 in series gives 6 shells; with a stack limit of 2,
        /// bottom = max(2, ceil(6/2)) = 3 and stack = ceil(6/3) = 2. A kettle limits stacking to 1,
        /// giving 6 bottom shells. Vertical units put every shell on grade. ExchCount must already
        /// be set.
        /// </summary>
        internal void CalculateStackingArrangement()
        {
            if (IsOrientationHorizontal)
            {
                if (TemaShell == TemaShellType.K)
                {
                    MaxShellStackingCount = 1;
                }
                BottomShellCount = Math.Max(ExchInParallel, (int)Math.Ceiling(Convert.ToDouble(ExchCount) / Convert.ToDouble(MaxShellStackingCount)));
                ShellStackingCount = (int)Math.Ceiling(Convert.ToDouble(ExchCount) / Convert.ToDouble(BottomShellCount));
            }
            else
            {
                BottomShellCount = ExchInSeries * ExchInParallel;
                ShellStackingCount = 1;
            }
        }

        internal override void CalcPurchasePrice()
        {
            //Do this to redo interpolation since we have to do it first to run beyond this point.
            EstimateInsulationThickness();

            // Stacking divides by ExchCount, so the count has to be derived first.
            ExchCount = ExchInParallel * ExchInSeries;
            CalculateStackingArrangement();

            //We have to run this once in order to do anything else.
            CalcWeights();
            // Primary-assembly properties need the part weights that CalcWeights has just
            // produced.
            PrimaryAssembly.CalcProperties();

            //Update these again just to make sure they are set since CalcWeights sometimes changes the assembly length.
            UpdatePartDatumValues();

            // Nozzle positions, distribution belts and the expansion-joint split of the shells
            // come after the first center-of-gravity pass.
            CalculateCenterOfGravity();
            ShellAssembly.CalculateNozzlePositions();
            ShellAssembly.CalcDistributionBeltQuantity();
            ShellAssembly.SplitShellsForExpansionJoints();

            // The part and axial lists and their datums are rebuilt here, so the second center of
            // gravity and the baffle steps see the lists as they stand after the shell steps.
            UpdatePartAssemblies();
            UpdatePartDatumValues();

            CalculateCenterOfGravity();

            // Baffle spacing is reset and recalculated only after the required front and rear
            // baffle spaces are known, and the center nozzles are placed against that spacing.
            ShellAssembly.CalcRequiredFrontAndRearBaffleSpaces();
            Bundle.TransverseBaffles.ResetSpacing();
            Bundle.TransverseBaffles.CalcAll();
            ShellAssembly.LocateCenterNozzles();

            // Only the tubesheet code calculation that exists for this rear type is finalized; the
            // others are null and skipped.
            Bundle.FixedTubesheetCodeCalc?.FinalizeCalcs();
            Bundle.FloatingTubesheetCodeCalcForFrontTubesheet?.FinalizeCalcs();
            Bundle.FloatingTubesheetCodeCalcForRearTubesheet?.FinalizeCalcs();
            Bundle.UTubeTubesheetCodeCalc?.FinalizeCalcs();

            // Returns early if a foundation already exists; otherwise it is built while
            // OverallLength may still be null.
            CalcFoundation();

            ShellAssembly.CalculateSupportLocations();

            CalculateCenterOfGravity();

            //Update these again just to make sure they are set since CalcWeights sometimes changes the assembly length.
            UpdatePartDatumValues();

            //Update this to include only assembly parts again.
            foreach (var part in Parts)
            {
                part.IncludeInEstimateCalc = false;
            }
            foreach (var part in PrimaryAssembly.Parts)
            {
                part.IncludeInEstimateCalc = true;
            }

            // Bundle parts count for the complete unit and for every scope that includes a new
            // bundle.
            if (Scope == ShellTubeFabricationScope.CompleteUnit || Scope == ShellTubeFabricationScope.NewBundle || Scope == ShellTubeFabricationScope.NewBundleAndChannel || Scope == ShellTubeFabricationScope.NewBundleAndShell)
            {
                foreach (var part in Bundle.Parts)
                {
                    part.IncludeInEstimateCalc = true;
                }
            }

            if (Scope == ShellTubeFabricationScope.CompleteUnit || Scope == ShellTubeFabricationScope.NewShell || Scope == ShellTubeFabricationScope.NewShellAndChannel || Scope == ShellTubeFabricationScope.NewBundleAndShell)
            {
                foreach (var part in ShellAssembly.Parts)
                {
                    part.IncludeInEstimateCalc = true;
                }
            }

            // With a TEMA C front, where the channel is integral with the tubesheet, a new bundle
            // brings in the channel parts as well. A scope that also names the channel includes
            // the whole channel in the next block.
            if (Scope == ShellTubeFabricationScope.NewBundle || Scope == ShellTubeFabricationScope.NewBundleAndShell)
            {
                if (TemaFront == TemaFrontType.C)
                {
                    //Exclude the channel cover if bundle is new, since it is bolted.
                    foreach (var cc_part in ChannelAssembly.Parts.Where(x => !(x is FlatCoverPlate) && x.Id != "front_chan_cover_bolting"))
                    {
                        cc_part.IncludeInEstimateCalc = true;
                    }
                }
            }

            if (Scope == ShellTubeFabricationScope.CompleteUnit || Scope == ShellTubeFabricationScope.NewChannel || Scope == ShellTubeFabricationScope.NewShellAndChannel || Scope == ShellTubeFabricationScope.NewBundleAndChannel)
            {
                foreach (var part in ChannelAssembly.Parts)
                {
                    part.IncludeInEstimateCalc = true;
                }
            }

            // Full fabrication less nozzles takes every part but the nozzles' own; the tubesheet,
            // tube and nozzle scope takes the tubesheets, the tubes and the nozzles' parts.
            if (Scope == ShellTubeFabricationScope.FullFabricationLessNozzle || Scope == ShellTubeFabricationScope.TubesheetTubeAndNozzle)
            {
                // These two scopes overwrite the flags of every non-primary part. Full fabrication
                // less nozzles includes parts with no ParentNozzle. The tubesheet, tube and nozzle
                // scope includes nozzle-owned parts, tubesheets and tubes. Primary parts keep the
                // true flag set above.
                foreach (var part in Parts.Except(PrimaryAssembly.Parts))
                {
                    part.IncludeInEstimateCalc = Scope == ShellTubeFabricationScope.FullFabricationLessNozzle
                        ? part.ParentNozzle == null
                        : part.ParentNozzle != null || part is TubeSheet || part is Tubes;
                }
            }

            // Welds are built from the part set as it stands after scoping.
            Welds = WeldFactory.GetShellTubeWelds(this);

            //Do this AFTER you get all the welds, since it requires all of the main parts to be created.
            WeldOverlayFactory.AddWeldOverlays(this);

            //Let's do this before the labor estimate and elsewhere...
            PrimaryAssembly.CalcWeldCosts();

            //Officially remove after we create the welds here.
            if (!(PrimaryAssembly.WeldFillerMetal.WeightFinishedTotal > 0))
            {
                PrimaryAssembly.Parts.Remove(PrimaryAssembly.WeldFillerMetal);
                Parts.Remove(PrimaryAssembly.WeldFillerMetal);
            }
            if (!(PrimaryAssembly.OverlayFillerMetal.WeightFinishedTotal > 0))
            {
                PrimaryAssembly.Parts.Remove(PrimaryAssembly.OverlayFillerMetal);
                Parts.Remove(PrimaryAssembly.OverlayFillerMetal);
            }

            // Sum over nullable lengths treats null as zero, so this total is never null.
            var axialLength = AxialAssembly.OfType<IAxialLength>().Sum(x => x.AxialLength);

            // A separate double-tubesheet gap is counted twice for fixed tubesheets and once
            // otherwise. If the tubesheets are separate and the gap is null, the whole sum becomes
            // null.
            OverallLength = axialLength + ChannelAssembly.FrontAxialNozzleMaxHeight + ChannelAssembly.RearAxialNozzleMaxHeight + ShellAssembly.AxialNozzleMaxHeight
            + ((Bundle.TubesheetType == TubesheetType.Separate ? Bundle.DoubleTubesheetGap : 0) * (IsFixedTubesheet ? 2 : 1));

            // Clearing the foundation forces CalcFoundation past its early return, so the
            // foundation is rebuilt with the overall length just computed.
            Foundation = null;
            CalcFoundation();

            // A missing gasket adds 0, but a null channel length leaves the head length null.
            FrontHeadLength = ChannelAssembly.FrontChannelAssemblyLength + (PrimaryAssembly.FrontChannelGasket?.AxialLength ?? 0);

            RearHeadLength = ChannelAssembly.RearChannelAssemblyLength + (PrimaryAssembly.RearChannelGasket?.AxialLength ?? 0);
            // Rear types with no rear channel fall back to the removable shell cover's length. A
            // result that is still 0 is stored as null, so a rear head length is either positive
            // or null.
            if (RearHeadLength == 0 || RearHeadLength == null)
            {
                RearHeadLength = ShellAssembly.RemovableCoverLength;
            }
            if (RearHeadLength == 0)
            {
                RearHeadLength = null;
            }

            // Activity ids are created before deduplication, and user-specified values are applied
            // last so they land on the final ids.
            var factory = new ShellTubeActivityFactory(this);
            factory.GenerateActivities();
            factory.CreateAcivityIdsAndErrorMessages();
            factory.DeduplicateActivityIds();
            factory.SetUserSpecifiedActivityValues();

            var materialPricePerUnitInEstimate = ShellAssembly.MaterialPricePerUnitInEstimate + ChannelAssembly.MaterialPricePerUnitInEstimate + Bundle.MaterialPricePerUnitInEstimate + PrimaryAssembly.MaterialPricePerUnitInEstimate + UserDefinedParts.Sum(x => x.PricePerUnit);
            // Labor is per exchanger; user-defined activities with no price add 0.
            LaborPricePerExch = Bundle.LaborPricePerExch + ChannelAssembly.LaborPricePerExch + ShellAssembly.LaborPricePerExch + PrimaryAssembly.LaborPricePerExch + UserDefinedActivities.Sum(x => x.Price ?? 0);

            // License fee is 5% of the escalated per-exchanger price. Material 600000 over 3
            // exchangers plus labor 100000 at escalation 1.1 gives (200000 + 100000) × 1.1 × 0.05
            // = 16500. The fee's PriceTotal is then added to material.
            if (PrimaryAssembly.HelicalBaffleLicenseFee != null)
            {
                PrimaryAssembly.HelicalBaffleLicenseFee.CostCalcSingle = (materialPricePerUnitInEstimate / ExchCount + LaborPricePerExch) * PurchasePriceEscalationFactor * 0.05;
                materialPricePerUnitInEstimate += PrimaryAssembly.HelicalBaffleLicenseFee.PriceTotal;
            }

            // Both totals include the license fee, and total labor is the per-exchanger labor
            // times ExchCount.
            MaterialPricePerExch = materialPricePerUnitInEstimate / ExchCount;
            PurchasePriceTotalLessMarkups = materialPricePerUnitInEstimate + LaborPricePerExch * ExchCount;
            Schedule.CalcSchedule(this);
        }
        /// <summary>
        /// Lays the axial parts end to end from 0 and sets datums and centerline coordinates. It
        /// then shifts all datums so the reference point on the front tubesheet becomes 0. Bundle
        /// datums are refreshed first.
        /// </summary>
        internal void UpdatePartDatumValues()
        {
            //Make sure the bundle datas are as initialized as possible since they are coming from the
            //shell side look from the ChannelAssembly.FrontAxialNozzleMaxHeight
            Bundle.CalcDatums();

            double current_x = 0;
            double current_y = 0;
            foreach (var part in AxialAssembly)
            {
                // The gap goes before the front double tubesheet and before a rear tubesheet that
                // has a rear double tubesheet, which is the space between each pair of sheets.
                if (Bundle.TubesheetType == TubesheetType.Separate && (part == Bundle.FrontDoubleTubesheet || (part == Bundle.RearTubesheet && Bundle.RearDoubleTubesheet != null)))
                    current_x += Bundle.DoubleTubesheetGap ?? 0;

                part.DatumStart = current_x;
                // A part that does not implement IAxialLength would make this cast throw; a null
                // length advances by 0.
                current_x += ((IAxialLength)part).AxialLength ?? 0;
                part.DatumEnd = current_x;

                //Set the centerline stuff in the same loop.
                if (IsOrientationHorizontal)
                {
                    part.CenterlineDirection = CenterlineDirection.x_positive;
                    part.x_Start = part.DatumStart;
                    part.x_End = part.DatumEnd;
                    part.y_Start = current_y;
                    current_y += part.CenterlineOffset;
                    part.y_End = current_y;

                }
                else
                {
                    part.CenterlineDirection = CenterlineDirection.y_positive;
                    part.y_Start = part.DatumStart;
                    part.y_End = part.DatumEnd;
                    part.x_Start = current_y;
                    current_y += part.CenterlineOffset;
                    part.x_End = current_y;
                }
            }

            //Update both assemblies so that the front tubesheet hub starts at DatumStart = 0.
            // The axial length of the tubesheet does extend back before 0, since the hub does this, for example
            var end = Bundle.FrontTubesheet.DatumStart + (Bundle.FrontTubesheet.TubesideCylinder == null ? -Bundle.FrontTubesheet.TubeSideRecessDepthLow : (Bundle.FrontTubesheet.TubesideHubLength ?? 0));
            foreach (var part in AxialAssembly)
            {
                part.DatumStart -= end;
                part.DatumEnd -= end;
            }

            // The shell's y offsets are recomputed from the datums just shifted.
            ShellAssembly.UpdateYoffset();
        }
        /// <summary>
        /// Takes moments of every main and bundle axial part about its datum start, adds radial
        /// nozzles at their mean location, then divides by the total weight. Example: 1000 at 10
        /// and 500 at 40 give 30000 / 1500 = 20 before quarter rounding.
        /// </summary>
        public void CalculateCenterOfGravity()
        {
            //These are useful for center of gravity calcs and support calcs
            double? moment = 0;
            // The set ensures a part listed in both axial assemblies contributes its moment and
            // weight only once.
            var notAxialParts = new HashSet<Part>();
            notAxialParts.UnionWith(AxialAssembly);
            notAxialParts.UnionWith(Bundle.AxialAssembly);

            foreach (var part in notAxialParts)
            {
                // A null center of gravity turns the running moment null and it stays null, so the
                // result is null too.
                moment = part.CenterOfGravityFromDatumStart * (part.WeightFinishedPerExch ?? 0) + moment;
            }

            var physicalParts = new List<Nozzle>();
            physicalParts.AddRange(ShellAssembly.Nozzles.Where(x => x.Orientation == NozzleOrientation.Radial));
            physicalParts.AddRange(ChannelAssembly.Nozzles.Where(x => x.Orientation == NozzleOrientation.Radial));
            foreach (var part in physicalParts)
            {
                // Average skips null reference distances; a nozzle with no locations, or only null
                // ones, counts at distance 0.
                var ref_dist = part.NozzleLocations.Average(x => x.RefDistance) ?? 0;
                moment = (part.WeightFinishedPerExch ?? 0) * ref_dist + moment;
            }

            EmptyCenterOfGravityRefDistance = OptimizerMath.RoundQuarterDown(moment / (notAxialParts.Sum(x => x.WeightFinishedPerExch) + physicalParts.Sum(x => x.WeightFinishedPerExch)));
        }
        /// <summary>
        /// Builds every part in dependency order. The shell is initialized first, then the channel
        /// (which needs the shell diameter and tube passes), then the bundle (which needs both).
        /// Flanges, covers, nozzles and bundle parts follow, and lengths are settled only after the
        /// part lists and datums exist.
        /// </summary>
        internal void CalcWeights()
        {
            ShellAssembly.Initialize(TemaShell, TemaRear, TemaFront, this);
            // Tube passes must have a value here, or .Value throws.
            ChannelAssembly.Initialize(TemaFront, TemaRear, ShellAssembly.ShellInsideDiameter, this, Bundle.Tubepasses.Value);
            Bundle.Initialize(TemaFront, TemaShell, TemaRear, this, ShellAssembly, ChannelAssembly);

            //Do this before we call CalcWeightPerFoot()
            EstimateTubeCountSurfaceArea(Bundle.Tubes);

            Bundle.Tubes.CalcAll();

            // Front Channel
            ChannelAssembly.CalcWtFrontChanCylinders();

            // When there is no front cylinder, the front cone supplies the channel's radiography,
            // so one of them must exist.
            ChannelAssembly.Radiography = ChannelAssembly.FrontCylinder?.Radiography ?? ChannelAssembly.FrontCone.Radiography;

            ChannelAssembly.CalcWtRearChan();
            ChannelAssembly.CalcWtRearEllipticalHead();

            ChannelAssembly.InitializeFrontChanTubeshtFlange();
            ChannelAssembly.InitializeRearChanTubeshtFlange();

            ShellAssembly.InitializeShellFrontTubeshtFlange();

            Bundle.InitializeTubesheets();

            // The five flange calculations run concurrently unless UseSingleThread is set; the
            // sequential branch runs the same calls in the same order. Task.WaitAll rethrows any
            // failure.
            var tasks = new List<Task>();
            if (!UseSingleThread)
            {

                tasks.Add(Task.Run(() => { ChannelAssembly.CalculateFrontChanCoverFlange(); }));
                tasks.Add(Task.Run(() => { ChannelAssembly.FrontChanTubeshtFlange?.CalcAll(); }));
                tasks.Add(Task.Run(() => { ShellAssembly.ShellFrontTubeshtFlange?.CalcAll(); }));
                tasks.Add(Task.Run(() => { ChannelAssembly.CalculateRearChanCoverFlange(); }));
                tasks.Add(Task.Run(() => { ChannelAssembly.RearChanTubeshtFlange?.CalcAll(); }));
                Task.WaitAll(tasks.ToArray());
            }
            else
            {
                ChannelAssembly.CalculateFrontChanCoverFlange();
                ChannelAssembly.FrontChanTubeshtFlange?.CalcAll();
                ShellAssembly.ShellFrontTubeshtFlange?.CalcAll();
                ChannelAssembly.CalculateRearChanCoverFlange();
                ChannelAssembly.RearChanTubeshtFlange?.CalcAll();
            }

            //Do this after you calc the channel and shell flanges, but before you design the flat cover plate...
            if (ChannelAssembly.FrontChanTubeshtFlange != null && ShellAssembly.ShellFrontTubeshtFlange != null)
            {
                var flangeDesigner = new FlangePairDesigner();

                flangeDesigner.Design(ChannelAssembly.FrontChanTubeshtFlange, ShellAssembly.ShellFrontTubeshtFlange);
            }

            //We need to calc this one after since it is affected by the flange stuff, since it can be welded or integral
            ChannelAssembly.CalcWtFrontChanCover();
            ChannelAssembly.CalcWtRearChanCover();

            if (!UseSingleThread)
            {
                tasks.Clear();
                // Channel and shell nozzles are independent, so they are calculated in parallel
                // when threading is allowed.
                tasks.Add(Task.Run(() => { ChannelAssembly.CalcNozzleAll(); }));
                tasks.Add(Task.Run(() => { ShellAssembly.CalcNozzleAll(); }));
                Task.WaitAll(tasks.ToArray());
            }
            else
            {
                ChannelAssembly.CalcNozzleAll();
                ShellAssembly.CalcNozzleAll();
            }

            Bundle.CalcTubesheetDimension();

            Bundle.InitializeBaffles();

            Bundle.CalcWtFltHead();

            Bundle.CalcWtTubesht();

            Bundle.RunTubeCalcs();

            Bundle.CalcAllBaffles();

            // For an S rear, the shell cover cylinder is sized from the floating-head flange. For
            // example, an outside diameter of 41.2 plus 0.5 gives 41.7, and Ceiling yields 42. A
            // missing head or flange gives 0.
            if (TemaRear == TemaRearType.S && TemaShell != TemaShellType.K)
            {
                //Do this here after we have all flange stuff set for the floating head and the shell cover, if applicable...
                ShellAssembly.CoverCylinder.InsideDiameterEstimated = OptimizerMath.Ceiling((Bundle.FloatingHead?.Flange?.OutsideDiameter + 0.5) ?? 0);
            }

            if (ShellAssembly.CoverCylinder != null)
            {
                ShellAssembly.CoverCylinder.CalcAll();
            }

            ShellAssembly.CalcShellCover();

            if (ShellAssembly.ShellCoverToShellFlange != null)
            {
                var flangeDesigner = new FlangePairDesigner();

                flangeDesigner.Design(ShellAssembly.ShellCoverToShellFlange, ShellAssembly.ShellToShellCoverFlange);
            }

            ShellAssembly.CalcFlangedJoints();

            Bundle.CalcTubeInserts();

            //Part lists are to build up weight roll up before fin factors
            Bundle.CreatePartList();
            ChannelAssembly.CreatePartList();
            ShellAssembly.CreatePartList();
            PrimaryAssembly.CreatePartList();

            UpdatePartAssemblies();
            UpdatePartDatumValues();

            //Do this on second calc to include the front channel and rear shell flanges determined on the iteration above
            ShellAssembly.CalcRequiredShellLength();
            ShellAssembly.Cylinder.CalcAll();

            ShellAssembly.CalcWtSupports();

            UpdatePartDatumValues();

            // Each channel cylinder that exists has its length recalculated from the updated
            // datums before it is recalculated itself.
            if (ChannelAssembly.FrontCylinder != null)
            {
                ChannelAssembly.CalcFrontChanLength();
                ChannelAssembly.FrontCylinder.CalcAll();
            }

            if (ChannelAssembly.RearCylinder != null)
            {
                ChannelAssembly.CalcRearChanLength();
                ChannelAssembly.RearCylinder.CalcAll();
            }

            ChannelAssembly.CalcPassPartionPlates();
            UpdatePartDatumValues();

            ChannelAssembly.CalcExternalPressure();
            ShellAssembly.CalcExternalPressure();

            // Hydrotest weight feeds the lug supports as their maximum vessel weight. Their
            // messages are cleared first so repeated runs do not pile them up.
            PrimaryAssembly.CalcHydrotestVolumesAndWeights();

            if (ShellAssembly.LugSupports != null)
            {
                ShellAssembly.LugSupports.Messages.Clear();
                ShellAssembly.LugSupports.VesselMaximumWeight = HydrotestWeightPerExch;
                ShellAssembly.LugSupports.CalcAll();
            }

        }
        /// <summary>
        /// Parts is rebuilt from the shell, channel, bundle and primary lists in that order.
        /// AxialAssembly runs: front channel, front gasket, front tubesheet, optional shroud and
        /// double tubesheet, tubesheet-to-shell gasket, shell, optional fixed rear tubesheet group,
        /// rear gasket, rear channel.
        /// </summary>
        internal void UpdatePartAssemblies()
        {
            //Update parts
            Parts.Clear();
            Parts.AddRange(ShellAssembly.Parts);
            Parts.AddRange(ChannelAssembly.Parts);
            Parts.AddRange(Bundle.Parts);
            Parts.AddRange(PrimaryAssembly.Parts);

            //Get the assemblies back in order from front to back.
            AxialAssembly.Clear();
            AxialAssembly.AddRange(ChannelAssembly.FrontChannelAxialAssembly);
            AxialAssembly.Add(PrimaryAssembly.FrontChannelGasket);
            AxialAssembly.Add(Bundle.FrontTubesheet);

            if (Bundle.FrontDoubleTubesheet != null)
            {
                if (Bundle.FrontDoubleTubesheetShroud != null)
                    AxialAssembly.Add(Bundle.FrontDoubleTubesheetShroud);

                AxialAssembly.Add(Bundle.FrontDoubleTubesheet);
            }

            AxialAssembly.Add(PrimaryAssembly.TubesheetToShellGasket);
            AxialAssembly.AddRange(ShellAssembly.ShellAxialAssembly);

            // A null rear tubesheet compares as not equal to false, so it is skipped along with
            // floating ones.
            if (Bundle.RearTubesheet?.IsFloating == false)
            {
                if (Bundle.RearDoubleTubesheet != null)
                {
                    AxialAssembly.Add(Bundle.RearDoubleTubesheet);

                    if (Bundle.RearDoubleTubesheetShroud != null)
                        AxialAssembly.Add(Bundle.RearDoubleTubesheetShroud);
                }

                AxialAssembly.Add(Bundle.RearTubesheet);
            }


            AxialAssembly.Add(PrimaryAssembly.RearChannelGasket);
            AxialAssembly.AddRange(ChannelAssembly.RearChannelAxialAssembly);

            // Missing optional parts are dropped so the neighbor links and datum loop never see
            // null.
            AxialAssembly.RemoveAll(x => x == null);

            // Each part is linked to its neighbors; the first part gets no PartFrom assignment and
            // the last gets no PartTo.
            for (int i = 0; i < AxialAssembly.Count; i++)
            {
                if (i > 0)
                    AxialAssembly[i].PartFrom = AxialAssembly[i - 1];
                if (i < AxialAssembly.Count - 1)
                    AxialAssembly[i].PartTo = AxialAssembly[i + 1];
            }
        }

        /// <summary>
        /// Builds the foundation at most once per reset. Horizontal units get piers sized from
        /// weights, saddle geometry and length; vertical units get a structure and slab from
        /// operating weight and height. Missing weights count as 0, a missing overall length uses
        /// the tube straight length, and a missing bottom count uses 1.
        /// </summary>
        internal void CalcFoundation()
        {
            if (Foundation != null) return;

            if (IsOrientationHorizontal)
            {
                // Saddles are spaced at half the overall length, and the saddle projection
                // defaults to 12, which becomes 1 after division. Three bottom shells give an
                // AssemblyCount of 6.
                Foundation = new HorizontalVesselFoundation
                {
                    EmptyWtPerExch = EmptyWeightPerExch ?? 0,
                    BundleWeight = Bundle.EmptyWeightPerExch ?? 0,
                    OpWtPerExch = HydrotestWeightPerExch ?? 0,
                    IsRemovableBundle = IsBundleRemovable,
                    ShellStackQty = ShellStackingCount,
                    OverallLength = OverallLength ?? Bundle.Tubes.StraightLength,
                    //Seems to be a hard-coded value for slip-on flanges in the Excel optimizer sheet
                    VesselDiameter = ShellAssembly.Cylinder.BaseOutsideDiameter + 4,
                    //Inches are converted to decimal feet
                    B = (ShellAssembly.FrontSaddle.Projection ?? 12) / 12,
                    DistanceBetweenSaddles = (OverallLength ?? Bundle.Tubes.StraightLength) / 2,
                    PierHeightAboveGrade = HeightAboveGrade / 12,
                    SaddleA = ShellAssembly.FrontSaddle.BasePlateLength_A,
                    SaddleF = ShellAssembly.FrontSaddle.BasePlateWidth_F,
                    PlantSite = PlantSite,
                    Name = "Reinforced Concrete Pier",
                    //These are individual vessel foundations, not pairs
                    AssemblyCount = 2 * (BottomShellCount ?? 1)
                };
            }
            else
            {
                Foundation = new VerticalVesselFoundationAndStructure
                {
                    VesselOperatingWeight = HydrotestWeightPerExch ?? 0,
                    PlantSite = PlantSite,
                    //Seems to be a hard-coded value for slip-on flanges in the Excel optimizer sheet
                    VesselDiameter = ShellAssembly.Cylinder.BaseOutsideDiameter + 4,
                    VesselHeight = OverallLength ?? Bundle.Tubes.StraightLength,
                    VesselHeightAboveGrade = HeightAboveGrade,
                    Name = "Support Structure and Concrete Slab",
                    AssemblyCount = BottomShellCount ?? 1
                };
            }

            Foundation.CalcAll();
        }

        /// <summary>
        /// Reconciles tube count, purchased length and bare area. With both a count and an area, a
        /// mismatch above 10% is reported. With no count, the count is derived from the area.
        /// Otherwise the area is recomputed from the count.
        /// </summary>
        internal void EstimateTubeCountSurfaceArea(Tubes tubes)
        {
            var straight_length_ft = tubes.StraightLengthFeet;
            if (TemaRear == TemaRearType.U)
            {
                // U-tubes get extra effective length: a shell inside diameter of 24.5 adds 24 ×
                // 0.0186 = 0.4464 to a 20 ft straight length.
                straight_length_ft = (tubes.StraightLengthFeet + (ShellAssembly.ShellInsideDiameter - 0.5) * 0.0186);
            }

            if (tubes.TubesheetHoleCount != null && Bundle.Tubes.BundleBareArea != null) //If given the above two, estimate the remaining given the mandatory length.
            {
                // Example: 500 holes × 20 ft × π × 0.75/12 ≈ 1963.5; a specified area of 2300
                // gives a difference of 14.6%, above 10%, so the message is added.
                var calculatedArea = tubes.TubesheetHoleCount.Value * straight_length_ft * Math.PI * (tubes.OutsideDiameter / 12);
                var percent_diff = Math.Abs(calculatedArea / Bundle.Tubes.BundleBareArea.Value - 1);
                if (percent_diff > 0.1)
                {
                    Messages.Design.Add("Calculated and specified surface area differ by " + percent_diff.ToString("P0") + ".  Tube count and tube length are used for the estimate.");
                }
            }
            if (tubes.TubesheetHoleCount == null)
            {
                // Example: an area of 2000 with a tube outside diameter of 0.75 gives about 10186
                // ft; over 20 ft this is 509.3, or 509 holes. A U-tube gives 254.65, rounded to
                // 255 and doubled to an even 510. A null area yields 0.
                tubes.BundlePurchasedLengthFeetCalculated = (Bundle.Tubes.BundleBareArea / (Math.PI * (tubes.OutsideDiameter / 12)));

                if (TemaRear == TemaRearType.U)
                {
                    tubes.TubesheetHoleCount = Convert.ToInt32((tubes.BundlePurchasedLengthFeetCalculated / straight_length_ft) / 2) * 2;
                }
                else
                {
                    tubes.TubesheetHoleCount = Convert.ToInt32((tubes.BundlePurchasedLengthFeetCalculated / straight_length_ft));
                }
            }
            else
            {
                tubes.BundlePurchasedLengthFeetCalculated = ((double?)tubes.TubesheetHoleCount) * straight_length_ft;
                // Overwrites any specified area using BundlePurchasedLengthFeet, so a
                // count-versus-area mismatch is settled in favor of the count.
                Bundle.Tubes.BundleBareArea = tubes.BundlePurchasedLengthFeet * Math.PI * (tubes.OutsideDiameter / 12);
            }
        }
    }
}
