/*
 * Models a heat-exchanger tube bundle part: it derives new and corroded wall geometry, a required
 * internal-pressure thickness, weight, volumes, a per-foot purchase price and a delivery estimate.
 * CalcWeight runs CalcDimensions first, which fills the thickness, corroded geometry and allowable
 * stresses that the weight, volume and pressure members read. CalcCost reads
 * AverageBareThicknessNew, which only CalcDimensions sets. Many values pair a user Hold or Input
 * with a Calc value, and the user value wins when non-null. Whether the bundle is U-tube changes
 * counts, bend thinning and cost throughout.
 */
using ValmeDor.Calc.Enums;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace ValmeDor.Calc
{
    public class Tubes : CodePart, IInternalVolume, IExternalVolume
    {
        #region Cost Inputs

        /// <summary>
        /// Spread over the whole purchased footage in CalcCost: with 1000, 500 ft per bundle and
        /// PartCountTotal 1, low-fin tubes gain 2 per foot.
        /// </summary>
        public double? LowFinSetupCost { get; set; } = 1000;

        #endregion

        private double _straightLength;

        /// <summary>
        /// Fraction of wall thickness allowed as mill under-tolerance; CalcDimensions uses it to
        /// convert between average and minimum wall.
        /// </summary>
        public double ThicknessTolerancePercentage { get; set; } = 0.08;

        /// <summary>
        /// The area between the tubesheets
        /// </summary>
        public double? BundleBareArea { get; set; }

        public override string Name { get; set; } = "Tubes";
        public double DatumTangement { get; internal set; }

        public bool IsSeamless
        {
            // Reads ProductForm, while the setter writes ProductFormInput, so a value set here
            // shows through ProductForm only if the base class maps the input to it.
            get => ProductForm == ProductForm.SeamlessTube;
            set
            {
                ProductFormInput = value ? ProductForm.SeamlessTube : ProductForm.WeldedTube;
            }
        }

        public override PartProcurementForm ProcurementForm => PartProcurementForm.Tube;

        public override int? PartCountPerExch { get; set; } = 1;
        public double OutsideDiameter { get; set; }
        public TubeType Type { get; set; }
        public double? InternalDesignPressure { get; internal set; }
        public double? ExternalDesignPressure { get; internal set; }

        #region Enhanced Tube Props

        public double? EnhancementRootDiameter { get; set; }
        public double? EnhancementMinimumThickness { get; set; }

        #endregion

        public double Thickness { get; set; }
        public bool IsThicknessMinimumWall { get; set; }
        public double AverageBareThicknessNew { get; private set; }
        public double MinimumBareThicknessNew { get; private set; }

        #region Bare Tube Corroded Geometry

        public double? CorrodedBareOutsideDiameter { get; private set; }
        public double? CorrodedBareInsideRadius { get; private set; }
        public double? CorrodedBareMinimumThickness { get; private set; }

        #endregion

        #region Enhanced Tube Corroded Geometry

        public double? CorrodedEnhancementOutsideDiameter { get; private set; }
        public double? CorrodedEnhancementInsideRadius { get; private set; }
        public double? CorrodedEnhancementMinimumThickness { get; private set; }
        #endregion

        #region Corroded "Code Calc" Geometry
        internal double? CodeCalcCorrodedInsideRadius { get; private set; }
        internal double? CodeCalcCorrodedOutsideDiameter { get; private set; }
        internal double? CodeCalcCorrodedMinimumThickness { get; private set; }

        #endregion

        public double ThicknessToleranceLength { get; private set; }

        public double InternalCorrosionAllowance { get; set; }
        public double ExternalCorrosionAllowance { get; set; }

        /// <summary>
        /// This is the bend radius at the intersection of the bend tangency lines and the centerline of the tube.
        /// </summary>
        public double? MeanBendRadius => MeanBendRadiusHold ?? MeanBendRadiusCalc;

        /// <summary>
        /// Default bend radius when no hold is given, e.g. 0.75 OD gives 1.125.
        /// </summary>
        public double? MeanBendRadiusCalc => OutsideDiameter * 1.5;
        public double? MeanBendRadiusHold { get; set; }

        /// <summary>
        /// This is the center of the outer bend limit line.
        /// </summary>
        public double? LargestOutsideBendRadius => LargestOutsideBendRadiusInput ?? LargestOutsideBendRadiusCalc;
        public double? LargestOutsideBendRadiusCalc { get; set; }

        public double? LargestOutsideBendRadiusInput { get; set; }

        /// <summary>
        /// Returns 1 for straight tubes. For U-tubes with the default bend radius the factor is 1 +
        /// 0.25/1.5 ≈ 1.167 for any OD, since MeanBendRadius scales with OD.
        /// </summary>
        public double? UBendThinningFactor
        {
            get
            {
                if (!IsUTube)
                    return 1;
                else
                    return 1 + (0.25 * OutsideDiameter) / MeanBendRadius;
            }
        }

        internal double StraightLengthFeet { get; private set; }

        public double StraightLength
        {
            get => _straightLength;
            set
            {
                _straightLength = value;
                // Keeps the feet value in step with the inch value; the dimension strings rebuild
                // inches from it by multiplying by 12.
                StraightLengthFeet = value / 12.0;
            }
        }

        public int? JointGrooveCount { get; set; }
        public TubeJointType JointType { get; set; }
        public UtubeHeatTreatments UtubeHeatTreatment { get; set; }
        public int? UtubeHeatTreatQuantity { get; set; }


        public double? JointEfficiency => JointEfficiencyHold ?? JointEfficiencyCalc;
        public double? JointEfficiencyHold { get; set; }
        public double? JointEfficiencyCalc { get; set; }


        public bool MockupTubeToTubesheetJoint { get; set; }
        public bool ShearLoadTestTubeToTubesheetJoint { get; set; }
        public bool HeliumLeakTestJoint { get; set; }


        public double IneffectiveLengthInTubesheets { get; set; }

        /// <summary>
        /// The number of tube-to-tubesheet joints supplied by the tube fabricator in the a tube bundle
        /// </summary>
        public int? TubesheetHoleCount { get; set; }

        /// <summary>
        /// The number of tubes supplied by the fabricator. For u-tube exchangers where U-bends are used, the
        /// TubeSupplierCount is half of the TubesheetHoleCount.
        /// </summary>
        public int? TubeSupplierCount
        {
            get
            {
                // Integer division halves holes for U-tubes, so 401 holes give 200 U's. A null
                // hole count gives null rather than zero.
                var tubesheetHoleCount = this.TubesheetHoleCount;
                var uTubeModifier = IsUTube ? 2 : 1;

                if (!tubesheetHoleCount.HasValue)
                    return null;

                return tubesheetHoleCount.Value / uTubeModifier;
            }
        }

        internal int JointCountPerBundle
        {
            get
            {
                // Null hole counts are treated as zero here, unlike TubeSupplierCount.
                if (IsUTube)
                    return TubesheetHoleCount.GetValueOrDefault(0);
                else
                    return TubesheetHoleCount.GetValueOrDefault(0) * 2;
            }
        }

        public double? TransversePitch { get; set; }
        public double? LongitudinalPitch { get; set; }

        public override double? DesignTemp => DesignTempHold ?? DesignTempCalc;
        public double? DesignTempHold { get; set; }
        public double? DesignTempCalc { get; internal set; }


        public bool IsUTube { get; internal set; }

        public double? PricePerFoot
        {
            get
            {
                return PricePerFootHold ?? PricePerFootCalculated;
            }
        }
        public double? PricePerFootCalculated { get; private set; }
        public double? PricePerFootHold { get; set; }

        public double? InternalPressureThickness { get; set; }

        /// <summary>
        /// Bundle part count * purchase length of each tubs is derived from this value
        /// </summary>
        public double? BundlePurchasedLengthFeetInput { get; set; }
        public double? BundlePurchasedLengthFeetCalculated { get; set; }
        public double? BundlePurchasedLengthFeet => BundlePurchasedLengthFeetInput ?? BundlePurchasedLengthFeetCalculated;

        public double? WeightPerFoot => WeightPerFootHold ?? WeightPerFootCalculated;

        public double? WeightPerFootCalculated { get; set; }

        public double? WeightPerFootHold { get; set; }
        /// <summary>
        /// Metal cross-section from OD and average new wall; CalcWeight turns it into weight per
        /// foot, and CalcCost uses the same expression.
        /// </summary>
        public double? TransverseArea => Math.PI * (Math.Pow(OutsideDiameter / 2, 2) - Math.Pow(OutsideDiameter / 2 - (AverageBareThicknessNew), 2));

        public override double? WeightRoughPerExch => WeightFinishedPerExch;
        public override double? WeightRoughTotal => WeightFinishedTotal;

        public ExternalPressureCodeCalc TubeCorrodedHotExternalPressureCalc { get; } = new ExternalPressureCodeCalc();
        public CylinderInternalMAWPCodeCalc TubeCorrodedHotInternalMAWPCalc { get; } = new CylinderInternalMAWPCodeCalc();

        public Tubes()
        {
            ProductFormInput = ProductForm.SeamlessTube;
        }

        private string GetTypeString()
        {
            // Plain, user-defined and high-fin tubes return null, which interpolates as nothing in
            // the dimension strings.
            if (Type == TubeType.Plain || Type == TubeType.UserDefined || Type == TubeType.HighFin)
                return null;
            else
                return $"- {Type.Description()}";
        }

        private string TubeCountDescription
        {
            get
            {
                if (!IsUTube)
                    return $"{this.TubeSupplierCount} PCS.";
                else
                    return $"{this.TubeSupplierCount} U's";
            }
        }

        /// <summary>
        /// MW marks a minimum-wall thickness, AW an average-wall one; a null purchased length
        /// prints as 0.
        /// </summary>
        public override string UsFinishedDimensions => $"{TubeCountDescription} {OutsideDiameter.ToInch()} O.D. x {Math.Round(Thickness, 4)} {(IsThicknessMinimumWall ? "MW" : "AW")}  " +
                $"x {(StraightLengthFeet * 12.0).ToInch()} str. length {GetTypeString()} - {Math.Round(BundlePurchasedLengthFeet ?? 0, 1)} ft per bundle";

        /// <summary>
        /// Purchased length is converted from feet to metres with 0.3048.
        /// </summary>
        public override string MetricFinishedDimensions => $"{TubeCountDescription} {OutsideDiameter.ToMm()} O.D. x {Thickness.ToMm(3)} {(IsThicknessMinimumWall ? "MW" : "AW")} " +
                $"x {(StraightLengthFeet * 12.0).ToMm()} str. length {GetTypeString()} -  {Math.Round((BundlePurchasedLengthFeet ?? 0) * 0.3048, 1)} m per bundle";


        internal override void CalcCost()
        {

            // Fills a missing material value with 0.083 so the reference area below can be
            // computed; this writes back into the shared Material object.
            if (this.Material.TubeThickness == null)
            {
                this.Material.TubeThickness = 0.083;
            }

            // The tube's own metal area, the same expression as TransverseArea.
            var and = Math.PI * (Math.Pow(OutsideDiameter / 2, 2) - Math.Pow((OutsideDiameter / 2) - (AverageBareThicknessNew), 2));
            // Reference ring area from a fixed 0.375 radius and the material's tube thickness; the
            // catalogue price per foot is scaled by the ratio of the tube's area to this one.
            var tubeWeldingFin = Math.PI * (Math.Pow(.375, 2) - Math.Pow((.375) - (Material.TubeThickness.Value), 2));

            PricePerFootCalculated = IsSeamless ? this.Material.SeamlessTubeCost : this.Material.WeldedTubeCost;
            // Checks the effective price, so a PricePerFootHold lets costing continue even when
            // the material has no catalogue price.
            if (PricePerFoot == null)
            {
                Messages.Warning.Add($"Tube cost for {(IsSeamless ? "Seamless" : "Welded")} {this.Material.Name} is not found in the materials database");
                return;
            }

            PricePerFootCalculated = (PricePerFootCalculated * and) / tubeWeldingFin;

            if (Type == TubeType.LowFin)
            {
                var lowFinAdder = Material.LowFinCostAdder;
                if (lowFinAdder == null)
                {
                    PricePerFootCalculated = null;
                    Messages.Warning.Add($"Finning cost for {Material.Name} is unknown, or {Material.Name} is not available as a low fin tube");
                }
                else
                {
                    //Loading proper roll gear for each tube size could push the low-fin setup charges much higher than $1,000.
                    PricePerFootCalculated = PricePerFootCalculated + (lowFinAdder + (LowFinSetupCost / (BundlePurchasedLengthFeet * PartCountTotal)));
                }
            }

            // Program is turned into No and stored, so later reads see No and the quantity forced
            // to 0.
            if (UtubeHeatTreatment == UtubeHeatTreatments.Program)
            {
                UtubeHeatTreatment = UtubeHeatTreatments.No;
            }

            if (UtubeHeatTreatment == UtubeHeatTreatments.No)
            {
                UtubeHeatTreatQuantity = 0;
            }


            if (UtubeHeatTreatment == UtubeHeatTreatments.Yes)
            {
                // Defaults the heat-treat count to one per U when the user left it blank.
                if (!UtubeHeatTreatQuantity.HasValue)
                    UtubeHeatTreatQuantity = TubeSupplierCount;
            }

            if (IsUTube)
            {
                // Bending cost is per U, and holes divided by 2 is the U count, spread over the
                // purchased footage and scaled by the material factor. A missing shop
                // configuration or length makes this adder 0.
                PricePerFootCalculated = PricePerFootCalculated + ((ShopConfiguration?.MillUtubeBendingCostPerUtube * TubesheetHoleCount
                    / BundlePurchasedLengthFeet / 2) * this.Material.ScaledFactor).GetValueOrDefault();
                PricePerFootCalculated = PricePerFootCalculated + ((ShopConfiguration?.MillUtubeHeatTreatmentCostPerUtube * UtubeHeatTreatQuantity
                    / BundlePurchasedLengthFeet) * this.Material.ScaledFactor).GetValueOrDefault();
            }

            // Uses the effective price, so a hold overrides the computed figure; any null factor
            // gives a cost of 0.
            CostCalcPerExch = (PricePerFoot * BundlePurchasedLengthFeet * PartCountPerExch).GetValueOrDefault();
        }

        public HighFinType HighFinType { get; internal set; }

        public bool IsEmbeddedWithHighFins { get; internal set; }

        /// <summary>
        /// Plain and high-fin tubes are not enhanced, and a UopHighFlux tube counts as enhanced
        /// only when it is straight.
        /// </summary>
        public bool IsMechanicallyEnhancedTube => Type != TubeType.Plain
            && Type != TubeType.HighFin
            && !(Type == TubeType.UopHighFlux && IsUTube);

        /// <summary>
        /// Enhanced tubes use enhanced geometry for code calculations only when both root diameter
        /// and minimum thickness are given; otherwise bare-tube geometry is used.
        /// </summary>
        public bool IsPressureCalcsBasedOnBareTube => IsMechanicallyEnhancedTube ? !(EnhancementRootDiameter.HasValue && EnhancementMinimumThickness.HasValue) : true;

        public double? EmbeddedFinGrooveDepth => this.EmbeddedFinGrooveDepthInput ?? this.EmbeddedFinGrooveDepthCalc;
        public double? EmbeddedFinGrooveDepthInput { get; set; }
        public double? EmbeddedFinGrooveDepthCalc { get; set; }

        internal void CalcDimensions()
        {
            // Runs before any geometry because the thickness and diameter inputs below are read
            // right after it.
            SetUserDefinedProperties();
            // Example with Thickness 0.065 and tolerance 0.08: minimum wall gives average 0.0707,
            // minimum 0.065 and tolerance length 0; average wall gives average 0.065, minimum
            // 0.0598 and tolerance length 0.0052.
            this.AverageBareThicknessNew = IsThicknessMinimumWall ? (Thickness / (1 - ThicknessTolerancePercentage)) : Thickness;
            this.MinimumBareThicknessNew = IsThicknessMinimumWall ? Thickness : Thickness * (1 - ThicknessTolerancePercentage);
            this.ThicknessToleranceLength = IsThicknessMinimumWall ? 0 : Thickness * ThicknessTolerancePercentage;

            #region "Bare Tube Corroded Geometry"
            if (IsEmbeddedWithHighFins)
            {
                // The groove depth comes from the thickness table unless
                // EmbeddedFinGrooveDepthInput overrides it.
                EmbeddedFinGrooveDepthCalc = GetEmbeddedGroveDepth(Thickness);
                // The outer loss is the larger of the external allowance and the groove depth.
                this.CorrodedBareOutsideDiameter = OutsideDiameter - (2.0 * OptimizerMath.Max(ExternalCorrosionAllowance, EmbeddedFinGrooveDepth));
                this.CorrodedBareInsideRadius = OutsideDiameter / 2.0 - MinimumBareThicknessNew + InternalCorrosionAllowance;
                CorrodedBareMinimumThickness = (MinimumBareThicknessNew - InternalCorrosionAllowance - OptimizerMath.Max(ExternalCorrosionAllowance, EmbeddedFinGrooveDepth));
            }
            else
            {
                this.CorrodedBareOutsideDiameter = OutsideDiameter - (2.0 * ExternalCorrosionAllowance);
                this.CorrodedBareInsideRadius = OutsideDiameter / 2.0 - MinimumBareThicknessNew + InternalCorrosionAllowance;
                // Divides the corroded minimum wall by the bend thinning factor, which is 1 for
                // straight tubes.
                CorrodedBareMinimumThickness = (MinimumBareThicknessNew - InternalCorrosionAllowance - ExternalCorrosionAllowance) / UBendThinningFactor;
            }

            #endregion

            #region "Enhanced Tube Corroded Geometry"

            if (IsMechanicallyEnhancedTube)
            {
                if (IsPressureCalcsBasedOnBareTube)
                {
                    this.Messages.Informative.Add("The tube code calculations are based on bare tubes.  Specify the enhancement outside diameter and enhancement minimum thickness to perform code calculations for the enhanced tubes.");
                }
            }
            #endregion

            if (IsPressureCalcsBasedOnBareTube)
            {
                CodeCalcCorrodedMinimumThickness = CorrodedBareMinimumThickness;
                CodeCalcCorrodedInsideRadius = CorrodedBareInsideRadius;
                CodeCalcCorrodedOutsideDiameter = CorrodedBareOutsideDiameter;
            }
            else
            {
                // The Value reads are reached only when both enhancement inputs are present,
                // because IsPressureCalcsBasedOnBareTube is false only then.
                this.CorrodedEnhancementMinimumThickness = EnhancementMinimumThickness.Value - this.InternalCorrosionAllowance - this.ExternalCorrosionAllowance;
                this.CorrodedEnhancementInsideRadius = (EnhancementRootDiameter.Value / 2.0) - (EnhancementMinimumThickness.Value) + InternalCorrosionAllowance;
                this.CorrodedEnhancementOutsideDiameter = EnhancementRootDiameter.Value - (2.0 * ExternalCorrosionAllowance);
                CodeCalcCorrodedMinimumThickness = CorrodedEnhancementMinimumThickness;
                CodeCalcCorrodedInsideRadius = CorrodedEnhancementInsideRadius;
                CodeCalcCorrodedOutsideDiameter = CorrodedEnhancementOutsideDiameter;
            }

            if (!JointGrooveCount.HasValue)
            {
                // Two grooves by default; a strength-weld-only joint then forces 0 even when a
                // count was given.
                JointGrooveCount = 2;
            }

            if (this.JointType == TubeJointType.StrengthWeldOnly)
            {
                this.JointGrooveCount = 0;
            }

            // Must run before the pressure thickness below, which reads AllowableStressDesign.
            CalcAllowableStress();

            if (IsSeamless)
            {
                JointEfficiencyCalc = 1.0;
            }
            else
            {
                // Welded tubes get 0.85 unless the code material carries a stress-factor note, in
                // which case 1.0 is used.
                if (CodeMaterial.StressFactorIncludedNote == null)
                {
                    JointEfficiencyCalc = 0.85;
                }
                else
                {
                    JointEfficiencyCalc = 1.0;
                }
            }

            // Required wall from pressure times radius over stress times efficiency minus 0.6
            // times pressure. The radius adds the internal allowance back onto the corroded inside
            // radius. A null pressure, stress or efficiency makes the result null.
            double? InternalPressureThicknessThinningFactor = (InternalDesignPressure * (CodeCalcCorrodedInsideRadius + InternalCorrosionAllowance)) / (((AllowableStressDesign * JointEfficiency)) - (0.6 * InternalDesignPressure));

            // Scales the pressure wall for bend thinning, then adds both corrosion allowances and
            // the mill tolerance length.
            InternalPressureThickness = (InternalPressureThicknessThinningFactor * UBendThinningFactor + InternalCorrosionAllowance + ExternalCorrosionAllowance) + ThicknessToleranceLength;

            // Straight tubes get 0; U-tubes take half the bundle's outer tube limit, or null when
            // there is no ShellTube.
            this.LargestOutsideBendRadiusCalc = this.IsUTube == false ? 0 : (this.ShellTube?.Bundle.TubeLayout.OuterTubeLimit / 2.0);
        }

        private double? GetEmbeddedGroveDepth(double thickness)
        {
            // Starts at index 1 so each match has a previous entry. Example: 0.065 skips entries
            // until 0.065 + 0.005 > 0.065, then returns 0.065 − 0.058 = 0.007.
            for (int i = 1; i < TubeThickness.Length; i++)
            {
                if (TubeThickness[i] + 0.005 > thickness)
                {
                    return OptimizerMath.Round(TubeThickness[i] - TubeThickness[i - 1], 5);
                }
            }

            // Thicknesses at or past the last table step fall back to a proportional depth.
            return thickness * 0.097;
        }

        public override double? DeliveryWeeksCalc => EstimatedWeeksDelivery();

        private double EstimatedWeeksDelivery()
        {
            const double seamlessNonP1Delivery = 32;
            const double seamlessP1Delivery = 28;
            const double weldedNonP1Delivery = 20;
            const double weldedP1Delivery = 20;

            // Weeks depend only on product form and whether the P-number is exactly "1"; welded
            // tubes get 20 either way.
            if (IsSeamless == true)
            {
                if (Pnumber == "1")
                {
                    return seamlessP1Delivery;
                }
                else
                {
                    return seamlessNonP1Delivery;
                }

            }
            else
            {
                if (Pnumber == "1")
                {
                    return weldedP1Delivery;
                }
                else
                {
                    return weldedNonP1Delivery;
                }

            }
        }

        internal override void CalcWeight()
        {
            this.CalcDimensions();
            // Repeats the stress lookup that CalcDimensions already did.
            CalcAllowableStress();
            // Area times density times 12 gives weight per foot, matching the 12 used for
            // StraightLength in feet. A hold on WeightPerFoot overrides it in the next line.
            WeightPerFootCalculated = TransverseArea * this.Material.Density * 12;
            this.WeightFinishedSingleCalc = WeightPerFoot * this.BundlePurchasedLengthFeet;
            WeightRoughSingleCalc = WeightFinishedSingleCalc;
        }

        internal void CalcAllowableStress()
        {
            AllowableStressAtmCalc = this.GetAllowStress(70.0);
            // A null design temperature is looked up at 0.
            AllowableStressDesignCalc = this.GetAllowStress(this.DesignTemp.GetValueOrDefault());
        }

        /// <summary>
        /// Ascending wall thicknesses; GetEmbeddedGroveDepth relies on this order to find the first
        /// step above a thickness.
        /// </summary>
        private static double[] TubeThickness { get; } = new double[] { 0.035, 0.042, 0.049, 0.058, 0.065, 0.072, 0.083, 0.095, 0.109, 0.120, 0.134, 0.148, 0.165, 0.180, 0.203 };

        /// <summary>
        /// Bore volume over the full purchased length in inches, using the new average-wall inside
        /// diameter.
        /// </summary>
        public double? InternalVolumeSinglePartNew => ((12 * this.BundlePurchasedLengthFeet * Math.PI) / 4) * (OutsideDiameter - 2 * AverageBareThicknessNew) * (OutsideDiameter - 2 * AverageBareThicknessNew);

        /// <summary>
        /// Shell-side displacement leaves out the length held inside the tubesheets.
        /// </summary>
        public double? ExternalVolumeSinglePart => ((12 * this.BundlePurchasedLengthFeet - this.IneffectiveLengthInTubesheets) * Math.PI) / 4 * OutsideDiameter * OutsideDiameter;

        /// <summary>
        /// No corrosion adjustment is applied; the corroded volume equals the new one.
        /// </summary>
        public double? InternalVolumeSinglePartCorroded => this.InternalVolumeSinglePartNew;
    }

}
