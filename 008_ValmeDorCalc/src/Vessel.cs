/*
 * Prices a pressure vessel by running weight, geometry, centre-of-gravity, weld, foundation and
 * activity calculations over its VesselAssembly in a fixed order set by CalcPurchasePrice.
 * CalcWeights prepares the assembly and its part weights. UpdatePartAssemblies copies the
 * assembly's part lists into Parts and AxialAssembly and links neighbouring parts.
 * UpdatePartDatumValues lays the axial parts end to end, and CalculateCenterOfGravity weights
 * their positions by their weights. Because each of those reads the others' results, they are
 * rerun after steps that rebuild lists or add supports. The resulting lengths size the foundation,
 * and material and labor totals are split per exchanger before the base pricing and the schedule
 * run.
 */
using System.Collections.Generic;
using System.Linq;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;
using ValmeDor.Calc.ShellTubeParts;

namespace ValmeDor.Calc
{
    /// <summary>
    /// Base for the entries held in Vessel.Sections; it carries only identity and optional inputs,
    /// each nullable so it can be left unset.
    /// </summary>
    public abstract class VesselSectionBase
    {
        public string ID { get; set; }
        public string Name { get; set; }

        public double? LengthInput { get; set; }
        public double? InsulationThickness { get; set; }
    }

    public class Vessel : HeatExchanger
    {
        #region Constructors

        public Vessel()
        {
            // Runs after the base constructor, so 85 is the starting shop labor rate for every
            // vessel until it is changed.
            ShopSite.LaborRate = 85;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// CalcFoundation passes this unchanged to a vertical foundation but divides it by 12 for a
        /// horizontal pier, so 48 becomes 4.
        /// </summary>
        public double HeightAboveGrade { get; set; } = 48;

        /// <summary>
        /// Chooses whether UpdatePartDatumValues lays parts along x or y, and which foundation type
        /// CalcFoundation builds.
        /// </summary>
        public bool IsOrientationHorizontal { get; set; } = true;

        public VesselAssembly Assembly { get; } = new VesselAssembly() { AreConesLineOfReinforcment = true };

        /// <summary>
        /// Rebuilt by UpdatePartAssemblies from Assembly.AxialAssembly, with nulls dropped and
        /// neighbours linked through PartFrom and PartTo.
        /// </summary>
        public List<Part> AxialAssembly { get; } = new List<Part>();

        public List<VesselSectionBase> Sections { get; } = new List<VesselSectionBase>();

        public double? HydrotestVolumeEach { get; set; } = 0;

        /// <summary>
        /// LINQ Sum over nullable weights skips nulls and gives 0 for an empty list, so only a null
        /// markup factor makes this null.
        /// </summary>
        public double? InternalsWeightPerVessel => Assembly.ColumnInternals.Sum(x => x.WeightFinishedPerExch) * WeightMarkupFactors.Empty;

        public double? InternalsWeightTotal => Assembly.ColumnInternals.Sum(x => x.WeightFinishedTotal) * WeightMarkupFactors.Empty;

        /// <summary>
        /// A non-null input overrides the calculated value.
        /// </summary>
        public double? PlatformsWeightPerVessel => PlatformsWeightPerVesselInput ?? PlatformsWeightPerVesselCalc;

        public double? PlatformsWeightPerVesselInput { get; set; }

        public double? PlatformsWeightPerVesselCalc { get; internal set; }

        public double? PlatformsWeightTotal => PlatformsWeightPerVessel * ExchCount;

        public double? EmptyWeightPerShell => EmptyWeightTotal / ExchCount;

        public override string ToShortString()
        {
            return "Pressure Vessel";
        }

        public VesselFoundation Foundation { get; internal set; }

        public bool IsNitrogenBlanketed { get; set; }

        public double? OverallLength { get; private set; }

        public double? TanToTanLength { get; private set; }

        public double? SeamToSeamLength { get; private set; }

        public double? OverallLengthExcludingNozzles { get; private set; }

        public double? EmptyCenterOfGravityRefDistance { get; set; }

        public VesselType VesselType { get; set; }

        public bool IsSectionLengthWeldToWeld { get; set; }

        public bool IsShellThicknessVaribleInput { get; set; }

        #endregion Properties

        #region Business Logic

        internal override void Initialize()
        {
            base.Initialize();

            var simplePiping = Installation.Piping as VesselPiping;
            // Installation.Piping must be a VesselPiping; otherwise the as-cast yields null and
            // this call throws.
            simplePiping.Initialize();

            // Hashset to get unique values among the parts
            ExchMaterials = new HashSet<Material>() { Assembly.Material, Assembly.Lining.Material };
            SetupMaterials();
        }

        internal override void CalcPurchasePrice()
        {
            // For example, 2 in parallel and 3 in series gives 6; the later price split divides by
            // this count.
            ExchCount = ExchInParallel * ExchInSeries;

            CalcWeights();

            Assembly.CalcHydrotestVolumesAndWeights();

            // The first datum and centre-of-gravity pass runs on the lists built in CalcWeights;
            // UpdatePartAssemblies then re-copies them from Assembly, so both are computed again
            // on the rebuilt lists.
            UpdatePartDatumValues();
            CalculateCenterOfGravity();
            UpdatePartAssemblies();


            UpdatePartDatumValues();
            CalculateCenterOfGravity();
            // Support locations are set after the centre of gravity computed just above, so the
            // centre of gravity is recomputed once they exist.
            Assembly.CalculateSupportLocations();
            CalculateCenterOfGravity();


            // Datums are refreshed once more after supports are placed, before every part is
            // flagged for the estimate.
            UpdatePartDatumValues();
            foreach (var part in Parts)
            {
                part.IncludeInEstimateCalc = true;
            }

            Welds = WeldFactory.GetVesselWelds(this);
            WeldOverlayFactory.AddWeldOverlays(this);
            Assembly.CalcWeldCosts();
            // A null total also fails the > 0 test, so filler metal with no weight is removed from
            // both part lists.
            if (Assembly.WeldFillerMetal.WeightFinishedTotal > 0)
            {
            }
            else
            {
                Assembly.Parts.Remove(Assembly.WeldFillerMetal);
                Parts.Remove(Assembly.WeldFillerMetal);
            }
            if (Assembly.OverlayFillerMetal.WeightFinishedTotal > 0)
            {
            }
            else
            {
                Assembly.Parts.Remove(Assembly.OverlayFillerMetal);
                Parts.Remove(Assembly.OverlayFillerMetal);
            }

            // Adds the nozzle heights at both heads to the laid-out length; a null term makes the
            // whole length null.
            OverallLength = OverallLengthExcludingNozzles + Assembly.NearHeadNozzleMaxHeight + Assembly.FarHeadNozzleMaxHeight;
            // Tangent-to-tangent drops elliptical heads, skirts and flat cover plates;
            // seam-to-seam also drops flanges. Head straight flanges are added back below, so a
            // 120 shell with two heads of straight flange 2 gives 124.
            TanToTanLength = Assembly.AxialAssembly.Where(x => !(x is EllipticalHead) && !(x is Skirt) && !(x is FlatCoverPlate)).OfType<IAxialLength>().Sum(x => x.AxialLength);
            SeamToSeamLength = Assembly.AxialAssembly.Where(x => !(x is EllipticalHead) && !(x is Skirt) && !(x is FlatCoverPlate) && !(x is Flange)).OfType<IAxialLength>().Sum(x => x.AxialLength);
            if (Assembly.NearHead is EllipticalHead nhEllipse)
                TanToTanLength += nhEllipse.StraightFlange;
            if (Assembly.FarHead is EllipticalHead fhEllipse)
                TanToTanLength += fhEllipse.StraightFlange;

            // The foundation is sized once OverallLength is known.
            CalcFoundation();

            // The order matters: activities are generated, given IDs and messages, deduplicated,
            // then user-specified values are applied to the final IDs.
            var factory = new ShellTubeActivityFactory(this);
            factory.GenerateActivities();
            factory.CreateAcivityIdsAndErrorMessages();
            factory.DeduplicateActivityIds();
            factory.SetUserSpecifiedActivityValues();

            // Material is a total for all exchangers while labor is per exchanger; with material
            // 60,000, labor 10,000 and 3 exchangers, material per exchanger is 20,000 and the
            // total before markups is 90,000.
            var totalMaterialPrice = Assembly.MaterialPricePerUnitInEstimate + UserDefinedParts.Sum(x => x.PricePerUnit);

            // A user activity with no price counts as 0.
            var totalLaborPrice = Assembly.LaborPricePerExch + UserDefinedActivities.Sum(x => x.Price.GetValueOrDefault(0));

            MaterialPricePerExch = totalMaterialPrice / ExchCount;
            LaborPricePerExch = totalLaborPrice;
            PurchasePriceTotalLessMarkups = totalMaterialPrice + (LaborPricePerExch * ExchCount);

            // Runs only after the per-exchanger prices and total above are set.
            base.CalcPurchasePrice();

            // Generate schedule column and row data for the Estimate and Schedule tabs
            Schedule.CalcSchedule(this);
        }

        /// <summary>
        /// Walks AxialAssembly in order, placing each part at the running axial sum, then rebases
        /// every datum on the first ring section. Each part other than a head following a skirt
        /// must implement IAxialLength, since it is cast directly.
        /// </summary>
        internal void UpdatePartDatumValues()
        {
            double AxialAssemblyDatum = 0;
            double currentPartCenterlineOffset = 0;

            OverallLengthExcludingNozzles = 0;

            // Part location is measured from datum start. Offset from the centerline is used to determine the position the part for decentered components and for drawing
            foreach (Part part in AxialAssembly)
            {
                // The cone's own CenterlineOffset keeps the value from before its shift, while its
                // x/y coordinates below use the shifted value.
                part.CenterlineOffset = currentPartCenterlineOffset;

                switch (part)
                {
                    case Cone c when c.ConeType == ConeType.Eccentric:
                        // For large OD 60 and small OD 48, the centerline moves by 6, up when
                        // built from the small end and down otherwise.
                        if (c.IsFromSmallDiameter)
                            currentPartCenterlineOffset += ((c.LargeOutsideDiameter - c.SmallOutsideDiameter) / 2).GetValueOrDefault();
                        else
                            currentPartCenterlineOffset -= ((c.LargeOutsideDiameter - c.SmallOutsideDiameter) / 2).GetValueOrDefault();
                        break;
                    default:
                        break;
                }

                // Skirt should not contain any straight flanges
                if (part is EllipticalHead h && part.PartFrom is Skirt)
                {
                    // A head following a skirt sits back inside it: with axial length 14, straight
                    // flange 2 and running datum 100, it starts at 88 and the datum only advances
                    // to 102.
                    part.DatumStart = AxialAssemblyDatum - h.AxialLength.GetValueOrDefault() + h.StraightFlange.GetValueOrDefault();
                    AxialAssemblyDatum += h.StraightFlange.GetValueOrDefault();
                    OverallLengthExcludingNozzles += h.StraightFlange.GetValueOrDefault();
                }
                else
                {
                    part.DatumStart = AxialAssemblyDatum;
                    AxialAssemblyDatum += ((IAxialLength)part).AxialLength.GetValueOrDefault();
                    OverallLengthExcludingNozzles += ((IAxialLength)part).AxialLength.GetValueOrDefault();
                }
                part.DatumEnd = AxialAssemblyDatum;

                var partDatumStartToCenterlineStart = 0.0;
                var partDatumEndToCenterlineEnd = 0.0;
                // offset for elliptical heads
                if (part is EllipticalHead eh)
                {

                    // The near head's centerline starts after its dished depth (14 − 2 = 12 in the
                    // example above); the far head's ends the same distance before its datum end.
                    if (eh.IsLocatedOnNearHead)
                        partDatumStartToCenterlineStart = eh.AxialLength.GetValueOrDefault() - eh.StraightFlange.GetValueOrDefault();
                    if (!eh.IsLocatedOnNearHead)
                        partDatumEndToCenterlineEnd = -eh.AxialLength.GetValueOrDefault() + eh.StraightFlange.GetValueOrDefault();
                }

                if (IsOrientationHorizontal)
                {
                    part.CenterlineDirection = CenterlineDirection.x_positive;
                    part.x_Start = part.DatumStart + partDatumStartToCenterlineStart;
                    part.x_End = part.DatumEnd + partDatumEndToCenterlineEnd;

                    part.y_Start = currentPartCenterlineOffset;
                    part.y_End = currentPartCenterlineOffset;
                }
                else
                {
                    part.CenterlineDirection = CenterlineDirection.y_positive;
                    part.y_Start = part.DatumStart + partDatumStartToCenterlineStart;
                    part.y_End = part.DatumEnd + partDatumEndToCenterlineEnd;

                    part.x_Start = currentPartCenterlineOffset;
                    part.x_End = currentPartCenterlineOffset;
                }
            }

            // line of reinforcement references the first ring section of assembly aka the elliptical head
            // for an elliptical head we need to subtract the straight flange to get the start of the ring
            var ringSection = (IAxialLength)AxialAssembly.OfType<IAxialLength>().FirstOrDefault();
            // AxialAssembly must hold at least one IAxialLength part; otherwise ringSection is
            // null and the else branch throws. A missing straight flange is taken as 2 here.
            if (ringSection is EllipticalHead)
            {
                var ellipitcalHead = ringSection as EllipticalHead;
                AxialAssemblyDatum = ellipitcalHead.AxialLength.GetValueOrDefault(0) - ellipitcalHead.StraightFlange.GetValueOrDefault(2);
            }
            else // start the assembly with the axial length
                AxialAssemblyDatum = ringSection.AxialLength.GetValueOrDefault(0);

            // For a head of axial length 14 and straight flange 2, every datum shifts by 12, so
            // zero falls where that head's straight flange begins.
            foreach (var part in AxialAssembly)
            {
                part.DatumStart -= AxialAssemblyDatum;
                part.DatumEnd -= AxialAssemblyDatum;
            }
        }

        /// <summary>
        /// Weighted average of each distinct axial part's centre of gravity plus radial nozzles,
        /// rounded down to a quarter; parts of 1000 at 50 and 500 at 200 give 150000 / 1500 = 100.
        /// </summary>
        public void CalculateCenterOfGravity()
        {

            double? cumulativePartWeightTimesZ = 0;
            var set = new HashSet<Part>();
            // The set counts a part listed twice in AxialAssembly only once.
            set.UnionWith(AxialAssembly);

            foreach (var part in set)
            {
                cumulativePartWeightTimesZ += part.CenterOfGravityFromDatumStart * part.WeightFinishedPerExch.GetValueOrDefault(0);
            }

            var nozzles = new List<Nozzle>();
            nozzles.AddRange(Assembly.Nozzles.Where(x => x.Orientation == NozzleOrientation.Radial));
            foreach (var n in nozzles)
            {
                // A nozzle with no locations averages to null, which counts as 0.
                var nozzleLocAverage = n.NozzleLocations.Average(x => x.RefDistance).GetValueOrDefault(0); // average for the entire well assumption
                var weight = n.WeightFinishedPerExch.GetValueOrDefault(0) * nozzleLocAverage;
                cumulativePartWeightTimesZ += weight;
            }

            var weightTotal = set.Sum(x => x.WeightFinishedPerExch) + nozzles.Select(x => x.WeightFinishedPerExch).Sum();

            EmptyCenterOfGravityRefDistance = OptimizerMath.RoundQuarterDown(cumulativePartWeightTimesZ / weightTotal);
        }

        /// <summary>
        /// Initializes the assembly, computes part and flanged-joint weights, and lays the parts
        /// out before hydrotest values, whose weight then sizes the lug supports.
        /// </summary>
        internal void CalcWeights()
        {
            Assembly.Initialize(this);

            Assembly.CalcPartWeights();

            Assembly.CalcFlangedJoints();

            UpdatePartAssemblies();
            UpdatePartDatumValues();
            Assembly.CalcHydrotestVolumesAndWeights();


            if (Assembly.LugSupports != null)
            {
                // Clearing first keeps messages from an earlier run from piling up before CalcAll
                // adds new ones.
                Assembly.LugSupports.Messages.Clear();
                Assembly.LugSupports.VesselMaximumWeight = HydrotestWeightPerExch;
                Assembly.LugSupports.CalcAll();
            }

        }

        /// <summary>
        /// The lists are get-only, so they are emptied and refilled in place. Nulls are dropped
        /// before linking, so PartFrom and PartTo skip them; the first part's PartFrom and the last
        /// part's PartTo are left as they were.
        /// </summary>
        internal void UpdatePartAssemblies()
        {
            Parts.Clear();
            Parts.AddRange(Assembly.Parts);

            AxialAssembly.Clear();
            AxialAssembly.AddRange(Assembly.AxialAssembly);
            AxialAssembly.RemoveAll(x => x == null);
            for (int i = 0; i < AxialAssembly.Count; i++)
            {
                if (i > 0)
                    AxialAssembly[i].PartFrom = AxialAssembly[i - 1];
                if (i < AxialAssembly.Count - 1)
                    AxialAssembly[i].PartTo = AxialAssembly[i + 1];
            }
        }

        internal void CalcFoundation()
        {
            // The foundation is built only once; later calls keep it even if weights or lengths
            // have changed.
            if (Foundation != null)
                return;

            if (IsOrientationHorizontal)
            {
                // Two piers per exchanger; saddles sit half the overall length apart (50 when the
                // length is null), and a null saddle projection gives B = 12 / 12 = 1.
                Foundation = new HorizontalVesselFoundation
                {
                    EmptyWtPerExch = EmptyWeightPerExch.GetValueOrDefault(0),  // for inspection
                    BundleWeight = 0,
                    OpWtPerExch = HydrotestWeightPerExch.GetValueOrDefault(0),
                    IsRemovableBundle = false,
                    ShellStackQty = 1,
                    OverallLength = OverallLength.GetValueOrDefault(),
                    VesselDiameter = Assembly.Cylinder.BaseOutsideDiameter + 4,
                    B = Assembly.NearSaddle.Projection.GetValueOrDefault(12) / 12,
                    DistanceBetweenSaddles = OverallLength.GetValueOrDefault(100) / 2,
                    PierHeightAboveGrade = HeightAboveGrade / 12,
                    SaddleA = Assembly.NearSaddle.BasePlateLength_A,
                    SaddleF = Assembly.NearSaddle.BasePlateWidth_F,
                    PlantSite = PlantSite,
                    Name = "Reinforced Concrete Pier",
                    AssemblyCount = 2 * ExchCount
                };
            }
            else
            {
                // One support structure per exchanger, sized by hydrotest weight and overall
                // length.
                Foundation = new VerticalVesselFoundationAndStructure
                {
                    VesselOperatingWeight = HydrotestWeightPerExch.GetValueOrDefault(0),
                    PlantSite = PlantSite,
                    VesselDiameter = Assembly.Cylinder.BaseOutsideDiameter + 4,
                    VesselHeight = OverallLength.GetValueOrDefault(),
                    VesselHeightAboveGrade = HeightAboveGrade,
                    Name = "Support Structure and Concrete Slab",
                    AssemblyCount = ExchCount
                };
            }
            Foundation.CalcAll();
        }

        #endregion Business Logic
    }
}
