/*
 * Sizes, weighs and prices a forged nozzle neck that is one piece with its flange. CalcDimensions
 * is the driver. It picks an inside diameter by nozzle type, sets up the nozzle's flange and
 * fetches that flange's standard data, and looks up a forging catalog row by nominal size and
 * flange rating. From these it derives the barrel and flange-end thicknesses, falling back to
 * formulas when no catalog row matches. CalcWeight and CalcCost then read those results, so they
 * give meaningful values only after CalcDimensions has run.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.PipingParts;
using ValmeDor.Data;
using System;
using System.Linq;
using System.Text;

namespace ValmeDor.Calc
{
    public class ForgedNozzle : CodePart, INozzleNeck, ILinable, IInternalVolume // Similar to Welding Neck Flange but portion above the fitting moves with gasket
    {
        #region "Fields / Props"

        public double JointEfficiencyLong => 1;

        /// <summary>
        /// Long weld neck nozzles get their own procurement form; every other type is bought as the
        /// heavy/equal barrel forging.
        /// </summary>
        public override PartProcurementForm ProcurementForm
        {
            get
            {
                if (this.Nozzle.NozzleType != NozzleType.LongWeldNeck)
                    return PartProcurementForm.ForgedNozzleHeavyEqualBarrel;
                else
                    return PartProcurementForm.ForgedNozzleLongWeldNeck;
            }
        }

        /// <summary>
        /// Uses ThicknessAtFlange, so it stays null until CalcDimensions sets that value.
        /// </summary>
        public double? OutsideDiameterAtFlange => InsideDiameter + ThicknessAtFlange * 2;

        public double? ThicknessAtFlange { get; private set; }

        public double? NutLengthAtNeck { get; private set; }

        public double? BaseOutsideDiameter => InsideDiameter + 2 * Thickness;

        /// <summary>
        /// User defined physical size of equipment.
        /// </summary>
        public double? InsideDiameter => InsideDiameterInput == null ? InsideDiameterCalc : InsideDiameterInput;

        public double? InsideDiameterInput { get; set; }

        /// <summary>
        /// Calculated physical size of equipment.
        /// </summary>
        public double? InsideDiameterCalc { get; private set; }

        /// <summary>
        /// Half the difference between the barrel and flange-end outside diameters, scaled by the
        /// sine of the bevel angle after the constant converts it. The result is null while either
        /// diameter is unset.
        /// </summary>
        public double? NeckBevelLength
        {
            get
            {
                var result = (BaseOutsideDiameter - OutsideDiameterAtFlange) * OptimizerMath.Sin(0.0174532925199432957692222221944444 * NeckBevelAngle);
                const double two = 2;
                return result / two;
            }
        }

        public Nozzle Nozzle { get; set; }

        /// <summary>
        /// User defined physical size of equipment.
        /// </summary>
        public double? Thickness => ThicknessInput ?? ThicknessInternalHold ?? ThicknessCalc;

        public double? ThicknessInternalHold { get; set; }
        public double? ThicknessInput { get; set; }

        /// <summary>
        /// Calculated physical size of equipment.
        /// </summary>
        public double? ThicknessCalc { get; private set; }

        public double CorrosionAllowance { get; set; }

        /// <summary>
        /// For design pressure calculations.  Smart logic determines when to add corrosion allowance, 
        /// factor in joint efficiency etc.
        /// </summary>
        public double? InternalPressureThicknessWithoutTolerance { get; private set; }

        public double LengthInsideAttachedParts { get; set; }

        /// <summary>
        /// User defined physical size of equipment.
        /// </summary>
        public double? Length => LengthHold ?? LengthCalc;

        /// <summary>
        /// A missing flange counts as zero length, but a null Length still gives null.
        /// </summary>
        public double? LengthExcludingFlange => Length - (FlangeLength ?? 0);

        /// <summary>
        /// Calculated physical size of equipment.
        /// </summary>
        public double? LengthCalc { get; set; }

        public double? LengthHold { get; set; }

        /// <summary>
        /// The total length of the forging to fit a flange
        /// </summary>
        public double? StandardForgingLengthIncludingFlange { get; private set; }

        public double? FlangeLength => Nozzle?.Flange?.MaximumThicknessIncludingHub;

        /// <summary>
        /// Annulus area times neck length times density. For example, with OD 12 and ID 10 the area
        /// is π(144−100)/4 ≈ 34.56, and over a length of 8 that is ≈ 276.5 times the density.
        /// </summary>
        internal double? NeckWeight => (Math.PI * (OptimizerMath.Square(BaseOutsideDiameter) - OptimizerMath.Square(InsideDiameter)) / 4) * LengthExcludingFlange * Material.Density;

        internal double DesignPress { get; set; }

        public override ProductForm ProductFormCalc => ProductForm.NozzleForging;

        public override string Name => "Nozzle " + Nozzle.Mark + " " + Nozzle.NozzleType.Description();

        /// <summary>
        /// Non-ANSI flanges are described by barrel OD and ID plus any lining. ANSI flanges are
        /// described by nominal size (converted to DN here) and flange design.
        /// </summary>
        public override string MetricFinishedDimensions => !Nozzle.Flange.IsAnsiFlange ? $"{BaseOutsideDiameter.ToMm()} O.D. x {InsideDiameter.ToMm()} I.D. " + Lining?.ShortDescription : DnFlangeDimensions;

        public override string UsFinishedDimensions => !Nozzle.Flange.IsAnsiFlange ? $"{BaseOutsideDiameter.ToInch()} O.D. x {InsideDiameter.ToInch()} I.D. " + Lining?.ShortDescription : AnsiFlangeDimensions;

        string AnsiFlangeDimensions => $"{Nozzle.NominalSize} NPS {Nozzle.Flange.FlangeDesign.Description()}";

        string DnFlangeDimensions => $"{PipeStandardConverter.Convert(Nozzle.NominalSize, "DN")} DN {Nozzle.Flange.FlangeDesign.Description()}";

        public override int? PartCountPerExch { get { return Nozzle.QuantityPerExch; } }//for equipment

        /// <summary>
        /// With a lined nozzle the lining cut-back thickness replaces the corrosion allowance in
        /// code thickness sums.
        /// </summary>
        public double? CorrosionAllowanceForCodeCalcs
        {
            get
            {
                if (Lining?.Material != null) // Corrosion already removed for shell
                    return Lining.CutBackThickness;
                return CorrosionAllowance;
            }
        }

        #endregion

        /// <summary>
        /// Flange and Ligament assumed to be the same material
        /// </summary>
        private void Initialize()
        {
            SetUserDefinedProperties();
            AllowableStressDesignCalc = GetAllowStress(DesignTemp);
            AllowableStressAtmCalc = GetAllowStress(100);
            Lining?.SetWeldOverlayAsDefault();
            Id = "nozzle_forging_" + Nozzle.Id;
            IsAllowedToHaveChildNozzles = true;
        }

        /// <summary>
        /// Throws for Program, SlipOn and WeldNeck types. This check runs after Initialize, so
        /// those initialization side effects still happen first.
        /// </summary>
        public void CalcDimensions(bool initialize = true)
        {
            if (initialize)
                Initialize();
            if (this.Nozzle.NozzleType == NozzleType.Program || this.Nozzle.NozzleType == NozzleType.SlipOn || this.Nozzle.NozzleType == NozzleType.WeldNeck)
                throw new InvalidOperationException($"Nozzle type {this.Nozzle.NozzleType} is not a forged nozzle");
            // For any type not matched by these two branches, InsideDiameterCalc keeps whatever
            // value it already held.
            if (this.Nozzle.NozzleType == NozzleType.LongWeldNeck || this.Nozzle.NozzleType == NozzleType.EqualBarrel)
                InsideDiameterCalc = this.Nozzle.NominalSize;
            if (this.Nozzle.NozzleType == NozzleType.HeavyBarrel || this.Nozzle.NozzleType == NozzleType.I1Barrel || this.Nozzle.NozzleType == NozzleType.I2Barrel || this.Nozzle.NozzleType == NozzleType.I3Barrel)
            {
                // Below 13, the bore comes from the XS pipe table, or from the nominal size if no
                // row is found.
                if (this.Nozzle.NominalSize >= 13)
                    InsideDiameterCalc = this.Nozzle.NominalSize;
                else
                    InsideDiameterCalc = PipeHelper.GetB36Pipe(this.Nozzle.NominalSize, "XS")?.ID ?? this.Nozzle.NominalSize;
            }

            // The flange is built only after the bore is known, because it takes InsideDiameter.
            // The catalog query below then keys on its FlangeDesign.
            Nozzle.Flange = Nozzle.SetupFlange(this);
            Nozzle.Flange.CylinderInsideDiameter = InsideDiameter;
            Nozzle.Flange.GetAnsiFlange();

            // Nominal sizes match within 0.1. If no row matches, items is null and each later use
            // falls back.
            var items = RefData.ForgedNozzles.FirstOrDefault(x => Math.Abs(x.Nominal_Size - this.Nozzle.NominalSize) < 0.1 && x.Rating == GetFlangeRatingInteger(this.Nozzle.Flange.FlangeDesign));

            // When pressure exceeds the allowable stress, the thickness formula's denominator
            // could reach zero or turn negative. A message is logged instead and the thickness is
            // left null.
            if (DesignPress > AllowableStressDesign)
            {
                InternalPressureThicknessWithoutTolerance = null;
                Messages.Code.Add($"The design pressure is greater than the allowable stress for {Name}.  Select a material with a greater allowable stress.");
            }
            else
            {
                // For example, with pressure 100, ID 10, corrosion allowance 0.125 and stress
                // 20000, the numerator is 100 × 5.125 = 512.5 and the denominator is 19940. That
                // gives ≈ 0.0257, plus the code-calc corrosion allowance.
                var numerator = DesignPress * (InsideDiameter / 2 + CorrosionAllowance);
                var denominator = AllowableStressDesign - 0.6 * DesignPress;
                InternalPressureThicknessWithoutTolerance = numerator / denominator + CorrosionAllowanceForCodeCalcs;
            }

            this.Nozzle.Flange.CalcWeight();

            // Without a catalog row, the nut relief length is the bolt diameter plus 0.125.
            NutLengthAtNeck = items?.Nut_Relief_Length ?? (this.Nozzle.Flange.Bolting.Diameter + 0.125);

            StandardForgingLengthIncludingFlange = items?.Base_Length ?? 12;

            // Each type sets ThicknessCalc in at most one of these branches. Types that match none
            // leave the earlier value in place.
            if (this.Nozzle.NozzleType == NozzleType.LongWeldNeck)
                ThicknessCalc = this.Nozzle.Flange.g1Cor + CorrosionAllowance; // Min Barrel thickness
            if (this.Nozzle.NozzleType == NozzleType.EqualBarrel)
                ThicknessCalc = (this.Nozzle.Flange.OutsideDiameter - InsideDiameter) / 2;
            if (this.Nozzle.NozzleType == NozzleType.I1Barrel || this.Nozzle.NozzleType == NozzleType.I2Barrel || this.Nozzle.NozzleType == NozzleType.I3Barrel)
            {
                var forging = RefData.IntermediateBoreNozzleCatalogItems.FirstOrDefault(x => Math.Abs(x.Nominal_Size - this.Nozzle.NominalSize) < 0.1 && x.Flange_Rating == GetFlangeRatingInteger(this.Nozzle.Flange.FlangeDesign));
                if (this.Nozzle.NozzleType == NozzleType.I1Barrel)
                {
                    // If no intermediate-bore catalog row matches, the barrel OD comes from a
                    // linear fit on the flange OD. The I2 and I3 branches work the same way with
                    // their own coefficients.
                    var OD = forging?.I1_Barrel_OD ?? 0.8462 * this.Nozzle.Flange.OutsideDiameter - 1.0800;
                    ThicknessCalc = (OD - InsideDiameter) / 2;
                }
                if (this.Nozzle.NozzleType == NozzleType.I2Barrel)
                {
                    var OD = forging?.I2_Barrel_OD ?? 0.8863 * this.Nozzle.Flange.OutsideDiameter - 0.6633;
                    ThicknessCalc = (OD - InsideDiameter) / 2;
                }
                if (this.Nozzle.NozzleType == NozzleType.I3Barrel)
                {
                    var OD = forging?.I3_Barrel_OD ?? 0.9423 * this.Nozzle.Flange.OutsideDiameter - 0.4383;
                    ThicknessCalc = (OD - InsideDiameter) / 2;
                }
            }
            if (this.Nozzle.NozzleType == NozzleType.HeavyBarrel)
            {
                var OD = items?.Barrel_OD_HB;
                // A missing catalog OD makes the difference null. The thickness then falls back to
                // 1.5 × (g1Cor + corrosion allowance).
                ThicknessCalc = ((OD - InsideDiameter) / 2) ?? (this.Nozzle.Flange.g1Cor + CorrosionAllowance) * 1.5;
            }

            // Set after the barrel thickness above, so Thickness is this type's and not the last one's.
            if (this.Nozzle.NozzleType == NozzleType.EqualBarrel || this.Nozzle.NozzleType == NozzleType.I1Barrel || this.Nozzle.NozzleType == NozzleType.I2Barrel || this.Nozzle.NozzleType == NozzleType.I3Barrel)
                ThicknessAtFlange = (items?.Nut_Stop_Diameter - InsideDiameter) / 2 ?? OptimizerMath.RoundEighthUp(InternalPressureThicknessWithoutTolerance);
            else
                ThicknessAtFlange = Thickness ?? OptimizerMath.RoundEighthUp(InternalPressureThicknessWithoutTolerance);
        }

        /// <summary>
        /// Adds nothing to the base behavior.
        /// </summary>
        internal override void SetUserDefinedProperties()
        {
            base.SetUserDefinedProperties();
        }

        /// <summary>
        /// The finished weight is neck plus flange. The rough weight uses the longer of the
        /// finished neck length and the standard forging length less the flange's axial length. For
        /// example, with a standard length of 12 and an axial length of 4 the forging gives 8, so a
        /// finished neck of 6 is weighed at 8.
        /// </summary>
        internal override void CalcWeight()
        {
            // Flange and ligament assumed to be the same weight
            WeightFinishedSingleCalc = NeckWeight + Nozzle?.Flange?.WeightFinishedSingle;
            var forgingLengthExcludingFlange = StandardForgingLengthIncludingFlange - Nozzle?.Flange?.AxialLength;
            double length = OptimizerMath.Max(LengthExcludingFlange, forgingLengthExcludingFlange); 
            WeightRoughSingleCalc = (Math.PI * (OptimizerMath.Square(BaseOutsideDiameter) - OptimizerMath.Square(InsideDiameter)) / 4) * length * Material.Density;
        }

        /// <summary>
        /// Non-ANSI flanges are costed as rough per-equipment weight times forging cost. ANSI
        /// flanges use the material's flange price list. A null result becomes zero cost.
        /// </summary>
        internal override void CalcCost()
        {
            if (!Nozzle.Flange.IsAnsiFlange)
            {
                var result = WeightRoughPerExch * Material.ForgingCost;
                CostCalcPerExch = result ?? 0;
            }
            else
            {
                var result = Material.GetFlangePricing(Nozzle.NozzleType, WeightRoughPerExch, Nozzle.NominalSize, Nozzle.Flange.FlangeDesign);
                CostCalcPerExch = result ?? 0;
            }          
        }

        /// <summary>
        /// Designs other than the six listed classes map to 0. A catalog lookup with that rating
        /// finds a row only if the catalog holds a rating of 0.
        /// </summary>
        private int GetFlangeRatingInteger(FlangeDesign flangeDesign)
        {
            if (flangeDesign == FlangeDesign.Class150)
                return 150;
            else if (flangeDesign == FlangeDesign.Class300)
                return 300;
            else if (flangeDesign == FlangeDesign.Class600)
                return 600;
            else if (flangeDesign == FlangeDesign.Class900)
                return 900;
            else if (flangeDesign == FlangeDesign.Class1500)
                return 1500;
            else if (flangeDesign == FlangeDesign.Class2500)
                return 2500;
            else
                return 0;
        }

        public Lining Lining { get; set; }

        /// <summary>
        /// The bore cylinder, πID²/4 × Length. For example, ID 10 and Length 20 give 25π × 20 ≈
        /// 1570.8.
        /// </summary>
        public double? InternalVolumeSinglePartNew => (Math.PI * FormatExtensions.Square(InsideDiameter) / 4) * Length;

        /// <summary>
        /// No corrosion growth is applied, so the corroded volume equals the new volume.
        /// </summary>
        public double? InternalVolumeSinglePartCorroded => InternalVolumeSinglePartNew;

        public double? NeckBevelAngle { get; } = 30;
    }
}
