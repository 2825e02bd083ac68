/*
 * Sizes a heat-exchanger formed head and derives its thickness, diameters, weight, cost, center of
 * gravity, volumes, insulation and wind loads. CalcWeight drives the work. It applies user
 * overrides, points CodeCalc at this head, and runs the code thickness calculation and
 * CalcDiameters twice. It then runs MAWP, the optional external-pressure check, crown and knuckle
 * radii, weight and center of gravity. Many values read a Hold first and fall back to a Calculated
 * value, and the two diameter holds clear each other. Most getters use nullable arithmetic, so one
 * null input makes the result null.
 */
using System;
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc.ShellTubeParts
{
    public class EllipticalHead : WeldedCodePart, IPaintable, IInternalVolume, ILinable, IAxialLength, IAxialNozzleParentPart, IWindAndEarthquakeLoadPart
    {
        /// <summary>
        /// Always set by CalcWeight, but only copied into the finished weight when
        /// UseLegacyWeightForumula is true.
        /// </summary>
        private double? _legacyWeight;
        private double? _insideDiameterHold;
        private double? _outsideDiameterHold;

        /// <summary>
        /// Outside diameter plus insulation on both sides, scaled by WindDiameterMultiplier; for
        /// example, OD 40 with 2 of insulation gives 44 × 1.2 = 52.8.
        /// </summary>
        public double? WindDiameterIncludingMultiplier
        {
            get
            {
                double? projectedDiameter = this.OutsideDiameter + (2 * this.InsulationThickness);
                return projectedDiameter * WindDiameterMultiplier;
            }
        }

        public double? InsulationThickness { get; set; }
        public double? InsulationDensity { get; set; }

        /// <summary>
        /// Treats the insulation as a flat disk whose diameter is 1.15 × (OD + insulation) plus
        /// both straight flanges; for example, OD 40, insulation 2 and flange 2 give 48.3 + 4 =
        /// 52.3. The disk area is then multiplied by thickness and density.
        /// </summary>
        public double? InsulationWeight
        {
            get
            {
                const double areaMultiplier = Math.PI / 4;
                var area = (((OutsideDiameter + InsulationThickness) * 1.15) + (2 * StraightFlange)).Square();
                return areaMultiplier * area * InsulationThickness * InsulationDensity;
            }
        }

        /// <summary>
        /// The formed part is approximated as π/4 × wind diameter × (depth + minimum thickness).
        /// The straight flange adds a plain rectangle, wind diameter × flange length.
        /// </summary>
        public double? ProjectedWindArea
        {
            get
            {
                const double areaMultiplier = Math.PI / 4;
                var widthAvg = areaMultiplier * WindDiameterIncludingMultiplier;
                var heightAvg = h_new + MinThickness;
                var areaFormed = widthAvg * heightAvg;

                var heightStraightFlange = WindDiameterIncludingMultiplier * StraightFlange;

                return areaFormed + heightStraightFlange;
            }
        }

        public double? TensileJointEfficiency => JointEfficiencyCircum;

        public bool UseLegacyWeightForumula { get; set; }
        /// <summary>
        /// A lining with a material replaces the corrosion allowance in every corroded dimension
        /// below, including volume, depth, weight and external pressure.
        /// </summary>
        public double? InsideCorrosionAllowanceForCodeCalcs
        {
            get
            {
                if (Lining?.Material is not null)
                    return Lining.MinimumThickness;

                return CorrosionAllowance;
            }
        }

        public double? CladThickness
        {
            get
            {
                if (Lining?.Material is not null)
                    return Lining.MinimumThickness;

                return null;
            }
        }

        public override double? InternalPressureThickness =>
            CodeCalc?.InternalPressureThickness;

        /// <summary>
        /// Its Head is assigned at the start of CalcWeight, so its thickness results are only
        /// meaningful after that call.
        /// </summary>
        public EllipticalHeadCodeCalc CodeCalc { get; } = new EllipticalHeadCodeCalc();

        public ExternalPressureCodeCalc ExternalPressureCodeCalc { get; } = new ExternalPressureCodeCalc();

        public override PartProcurementForm ProcurementForm => PartProcurementForm.Head;

        /// <summary>
        /// Null until CalcWeight ends; CenterOfGravityFromDatumStart then treats it as 0.
        /// </summary>
        public double? CenterOfGravityFromBaseOfStraightFlange { get; private set; }

        /// <summary>
        /// Uses the same 1.084 factor as the legacy weight; for example, OD 40 gives 1.084 × 40 ×
        /// 40 = 1734.4.
        /// </summary>
        public double? PaintingSurfaceAreaSinglePart
        {
            get
            {
                var bottomTerm = 1.084 * OutsideDiameter;
                return bottomTerm * OutsideDiameter;
            }
        }

        /// <summary>
        /// Formed part is π·D³/24 plus a flange cylinder of π/4·D²·SF. For example, ID 24 and SF 2
        /// give (576 + 288)·π ≈ 2714.3.
        /// </summary>
        public double? InternalVolumeSinglePartNew
        {
            get
            {
                var formedPartPlusKnuckle = InsideDiameter.Cube() / 24;
                var straightFlange = (InsideDiameter.Square() * StraightFlange) / 4;

                return (formedPartPlusKnuckle + straightFlange) * Math.PI;
            }
        }

        /// <summary>
        /// Same formula with the inside diameter grown by twice the corrosion allowance, or twice
        /// the lining thickness when a lined material is set.
        /// </summary>
        public double? InternalVolumeSinglePartCorroded
        {
            get
            {
                var formedPartPlusKnuckle = (InsideDiameter + (2 * InsideCorrosionAllowanceForCodeCalcs)).Cube() / 24;
                var straightFlange = (InsideDiameter + (2 * InsideCorrosionAllowanceForCodeCalcs)).Square() *
                                     StraightFlange / 4;

                return (formedPartPlusKnuckle + straightFlange) * Math.PI;
            }
        }

        /// <summary>
        /// On the near head the center of gravity is measured back from DatumEnd; otherwise it is
        /// measured forward from DatumStart.
        /// </summary>
        public override double CenterOfGravityFromDatumStart
        {
            get
            {
                if (this.IsLocatedOnNearHead is false)
                    return this.DatumStart + this.CenterOfGravityFromBaseOfStraightFlange.GetValueOrDefault(0d);

                return this.DatumEnd - this.CenterOfGravityFromBaseOfStraightFlange.GetValueOrDefault(0d);
            }
        }

        public bool IsLocatedOnNearHead { get; internal set; }

        /// <summary>
        /// An input of Program defers to FormedHeadTypeCalc; any other input overrides it.
        /// </summary>
        public FormedHeadType FormedHeadType =>
            this.FormedHeadTypeInput == FormedHeadType.Program
                ? FormedHeadTypeCalc
                : FormedHeadTypeInput;

        public FormedHeadType FormedHeadTypeInput { get; set; }

        public double? WindDiameterMultiplier { get; set; } = 1.2;

        /// <summary>
        /// When true, CalcDiameters doubles the required internal-pressure thickness before
        /// choosing a plate.
        /// </summary>
        public bool IncreaseThicknessForKettleHead { get; set; }

        #region PropertiesNeedingSave

        public FormedHeadType FormedHeadTypeCalc { get; set; } = FormedHeadType.Elliptical;
        public bool IsThicknessMinWall { get; set; } = true;
        public double? StraightFlangeCalculated { get; set; } = 2;

        #endregion

        public EllipticalHead()
        {
            IsAllowedToHaveChildNozzles = true;
        }

        /// <summary>
        /// Sets the design conditions and lining directly; user overrides are applied later by
        /// CalcWeight.
        /// </summary>
        internal EllipticalHead(
            Material matName,
            Lining lining,
            double desPress,
            double desTemp,
            double corrAllow,
            HeatExchanger heatExch)
        {
            HeatExch = heatExch;
            DesignPress = desPress;
            DesignTemp = desTemp;
            CorrosionAllowance = corrAllow;
            Material = matName;
            Lining = lining;
            IsAllowedToHaveChildNozzles = true;
        }

        /// <summary>
        /// Longitudinal joint efficiency is fixed at 1 for this part.
        /// </summary>
        protected override double? CalcJointEfficiencyLong()
        {
            return 1;
        }

        public override ProductForm ProductFormCalc => ProductForm.Plate;

        public override string UsFinishedDimensions
        {
            get
            {
                // Lining text is appended with no separator, so any spacing must come from
                // ShortDescription.
                return
                    $"{InsideDiameter?.ToInch()} I.D. x {MinThickness?.ToInch()} MIN. THK.{this.Lining?.ShortDescription}";
            }
        }

        public override string MetricFinishedDimensions
        {
            get
            {
                return
                    $"{InsideDiameter?.ToMm(0)} I.D. x {MinThickness?.ToMm(0)} MIN. THK.{this.Lining?.ShortDescription}";
            }
        }

        public TemaClass TemaClass { get; set; }

        public double? InsideDiameterExcludingOverlay
        {
            get
            {
                // A weld overlay lining is added back on both sides, so the diameter reported is
                // the one without the overlay.
                if (Lining.Material == null || Lining.IsTypeWeldOverlay == false)
                {
                    return InsideDiameter;
                }

                return InsideDiameter + (2 * Lining.NominalThickness);
            }
        }

        /// <summary>
        /// A held diameter wins over the calculated one.
        /// </summary>
        public double? InsideDiameter => InsideDiameterHold ?? InsideDiameterCalculated;

        public double? InsideDiameterCalculated { get; internal set; }

        /// <summary>
        /// Setting a non-null value clears OutsideDiameterHold, so at most one diameter is held at
        /// a time; setting null clears nothing.
        /// </summary>
        public double? InsideDiameterHold
        {
            get => _insideDiameterHold;
            set
            {
                _insideDiameterHold = value;

                if (value is not null)
                    OutsideDiameterHold = null;
            }
        }

        public double? OutsideDiameter => OutsideDiameterHold ?? OutsideDiameterCalculated;

        public double? OutsideDiameterCalculated { get; internal set; }

        public double? OutsideDiameterHold
        {
            get => _outsideDiameterHold;
            set
            {
                _outsideDiameterHold = value;

                if (value is not null)
                    InsideDiameterHold = null;
            }
        }

        /// <summary>
        /// Inside depth of the formed part is ID / (2 × Ddiv2h). An elliptical head with ID 24
        /// gives 6; other types give 12.
        /// </summary>
        public double? h_new => InsideDiameter / (2 * Ddiv2h);

        public double? h_cor => (InsideDiameter + (2 * InsideCorrosionAllowanceForCodeCalcs)) / (2 * Ddiv2h);
        public double? Ddiv2h => FormedHeadType == FormedHeadType.Elliptical ? 2 : 1;

        public double? OutsideCrownRadius { get; private set; }
        public double? OutsideKnuckleRadius { get; private set; }

        public double? InsideDepth => StraightFlange + h_new;

        /// <summary>
        /// Falls back from inside diameter to OD minus twice the nominal thickness, then to 0 when
        /// both are null.
        /// </summary>
        public double? TemaNominalThickness
        {
            get
            {
                var minimumThickness = TemaClass;
                var diameterForTema = InsideDiameter ?? (OutsideDiameter - (2 * NomThickness)) ?? 0;

                return Tema.MinShellThickness(minimumThickness, diameterForTema, Pnumber, true);
            }
        }

        /// <summary>
        /// Thickness is the minimum wall when IsThicknessMinWall is set, and
        /// MinThickness/NomThickness derive the other by the thinning allowance. For example, a 0.5
        /// minimum wall with 0.0625 allowance gives a 0.5625 nominal.
        /// </summary>
        public double? MinThickness
        {
            get
            {
                if (IsThicknessMinWall == true)
                {
                    return Thickness;
                }

                return Thickness - ThinningAllowance;
            }
        }

        public double? NomThickness
        {
            get
            {
                if (IsThicknessMinWall == false)
                {
                    return Thickness;
                }

                return Thickness + ThinningAllowance;
            }
        }

        public double? AxialLength => h_new + StraightFlange + MinThickness;

        public double? StraightFlangeHold { get; set; }

        public double? StraightFlange => StraightFlangeHold ?? StraightFlangeCalculated;

        /// <summary>
        /// A null Thickness is treated as 0, which falls in the lowest band, 0.0625.
        /// </summary>
        public double? ThinningAllowanceCalc => GetThinningAllowance(Thickness ?? 0);

        public double? ThinningAllowanceInput { get; set; }

        public double? ThinningAllowance => ThinningAllowanceInput ?? ThinningAllowanceCalc;

        /// <summary>
        /// Bands are lower-inclusive: below 1 gives 1/16, below 2 gives 1/8, below 3 gives 1/4,
        /// below 3.75 gives 3/8, below 4.75 gives 1/2, and anything else gives 3/4. So exactly 1.0
        /// gives 0.125, and 2.5 gives 0.25.
        /// </summary>
        private double? GetThinningAllowance(double minimumThickness)
        {
            if (minimumThickness < 1)
            {
                return 0.0625;
            }
            else if (minimumThickness < 2)
            {
                return 0.125;
            }
            else if (minimumThickness < 3)
            {
                return 0.25;
            }
            else if (minimumThickness < 3.75)
            {
                return 0.375;
            }
            else if (minimumThickness < 4.75)
            {
                return 0.5;
            }
            else
            {
                return 0.75;
            }
        }

        internal override void CalcWeight()
        {
            // Min-wall mode adds the thinning allowance before CommonPlateThickness and subtracts
            // it after, so ThicknessCalc stays a minimum wall. The TEMA or exchanger floor is
            // reduced the same way, and nominal mode compares the plate and floor as they are.
            void CalcDiameters()
            {
                if (IsThicknessMinWall)
                {
                    var internalPressureThickness = CodeCalc.InternalPressureThickness;
                    var kettleHeadTensileMultiplier = IncreaseThicknessForKettleHead ? 2 : 1;
                    var minimumCalculatedThickness =
                        PlateHelpers.CommonPlateThickness((internalPressureThickness * kettleHeadTensileMultiplier) + ThinningAllowance);

                    ThicknessCalc = OptimizerMath.Max(
                        minimumCalculatedThickness - ThinningAllowance,
                        (TemaNominalThickness ?? HeatExch?.MinimumComponentThickness) - ThinningAllowance);
                }
                else
                {
                    var kettleHeadTensileMultiplier = IncreaseThicknessForKettleHead ? 2 : 1;
                    var thickness = PlateHelpers.CommonPlateThickness(CodeCalc.InternalPressureThicknessWithThinningAllowance * kettleHeadTensileMultiplier);

                    ThicknessCalc = OptimizerMath.Max(
                        thickness,
                        TemaNominalThickness ?? HeatExch?.MinimumComponentThickness);
                }
                
                // The known diameter drives the other one, and a null nominal thickness adds 0.
                if (CodeCalc.UseInsideDiamterFormula)
                {
                    OutsideDiameterCalculated = InsideDiameter + (2 * NomThickness).GetValueOrDefault();
                }
                else
                {
                    InsideDiameterCalculated = OutsideDiameter - (2 * NomThickness).GetValueOrDefault();
                }
            }

            // Overrides must be in place before any hold or thickness value is read.
            SetUserDefinedProperties();
            CodeCalc.Head = this;

            // Allowable stress is evaluated at the design temperature and at 100 for the
            // atmospheric case.
            AllowableStressDesignCalc = GetAllowStress(DesignTemp);
            AllowableStressAtmCalc = GetAllowStress(100);

            // Pipe fittings skip the pressure sizing and keep their existing thickness and
            // diameters.
            if (ProductForm != ProductForm.PipeFitting)
            {
                // Decided once before the passes, because the first pass fills in the missing
                // diameter and re-testing would flip the formula.
                CodeCalc.UseInsideDiamterFormula = InsideDiameter != null;
                CodeCalc.CalcThickness();
                CalcDiameters();

                // The second pass lets ThinningAllowance, TEMA thickness and the derived diameter
                // reflect the values set by the first pass.
                CodeCalc.CalcThickness();
                CalcDiameters();

                CodeCalc.CalcMAWP();
            }

            // Calc External Pressure Thickness
            if (VacuumPress > 0)
            {
                // The external-pressure check runs only under vacuum, with the corroded minimum
                // thickness held as the head thickness.
                ExternalPressureCodeCalc.SetupCorrodedHotMAWP(this);
                ExternalPressureCodeCalc.HeadThicknessHold = MinThickness - InsideCorrosionAllowanceForCodeCalcs;
                ExternalPressureCodeCalc.RunCalcs();
            }

            // Radii are set only for elliptical heads; other types keep whatever values they had.
            if (FormedHeadType == FormedHeadType.Elliptical)
            {
                OutsideCrownRadius = OutsideDiameter * 0.9;
                OutsideKnuckleRadius = OutsideDiameter * 0.17;
            }

            // Legacy weight is 1.084 × (ID + nominal − 2 + SF)² × nominal × density.
            _legacyWeight =
                1.084 * (InsideDiameter + NomThickness - 2 + StraightFlange) *
                (InsideDiameter + NomThickness - 2 + StraightFlange) * NomThickness * Material.Density;

            if (UseLegacyWeightForumula)
            {
                this.WeightFinishedSingleCalc = _legacyWeight;

                //  Added to reflect Corroded Weight % difference
                WeightFinishedSingleCorroded =
                    1.084 * (InsideDiameter + NomThickness - InsideCorrosionAllowanceForCodeCalcs - 2 + StraightFlange)
                    * (InsideDiameter + NomThickness - InsideCorrosionAllowanceForCodeCalcs - 2 + StraightFlange)
                    * (NomThickness - InsideCorrosionAllowanceForCodeCalcs) * Material.Density;
            }
            else
            {
                // The blank diameter is 1.15·OD + 2·SF, so OD 40 and SF 2 give a 50 blank and
                // π/4·2500 ≈ 1963.5 times thickness and density. The corroded weight only thins
                // the plate.
                WeightFinishedSingleCalc =
                    ((Math.PI / 4) * ((1.15 * OutsideDiameter) + (2 * StraightFlange)).Square()
                    * NomThickness) * Material.Density;

                WeightFinishedSingleCorroded =
                    ((Math.PI / 4) * ((1.15 * OutsideDiameter) + (2 * StraightFlange)).Square()
                    * (NomThickness - InsideCorrosionAllowanceForCodeCalcs)) * Material.Density;
            }

            // Rough weight is taken equal to finished weight.
            WeightRoughSingleCalc = WeightFinishedSingle;

            // CG Calcs
            var term1 = 0.375 * h_new.Square();
            // The center of gravity above the flange base is (0.375h² + SF·h + SF²) / (h·tmin/tnom
            // + 2·SF) − SF. With h 6, SF 2 and equal thicknesses this gives 29.5 / 10 − 2 = 0.95.
            var term2 = StraightFlange * h_new;
            var term3 = term1 + term2 + StraightFlange.Square();
            var term4 = MinThickness / NomThickness;
            var term5 = h_new * term4;
            var term6 = StraightFlange * 2;
            var term7 = term5 + term6;
            var term8 = term3 / term7;
            CenterOfGravityFromBaseOfStraightFlange = term8 - StraightFlange;
        }

        /// <summary>
        /// Plate cost is priced on 1.2 × the single finished weight, plus 0.4 × the per-exchanger
        /// finished weight × the material's ScaledFactor.
        /// </summary>
        internal override void CalcCost()
        {
            CostCalcPerExch =
                PlateHelpers.GetPlateCost(this.Material, this.Lining, Thickness.GetValueOrDefault(), WeightFinishedSingle.GetValueOrDefault(0) * 1.2, false, false) +
                (WeightFinishedPerExch.GetValueOrDefault() * 0.4 * Material.ScaledFactor);
        }

        internal override void SetUserDefinedProperties()
        {
            base.SetUserDefinedProperties();

            // Only applies when the customized part is also an EllipticalHead. IsThicknessMinWall
            // is copied as is, and the other values keep their current value when the user value
            // is null.
            if (UserCustomizedPart is not EllipticalHead head)
                return;

            IsThicknessMinWall = head.IsThicknessMinWall;
            // The diameter holds clear each other, so this order leaves the user's held diameter
            // in place. For example, a user inside diameter over a current outside hold ends with
            // only the inside hold.
            InsideDiameterHold = head.InsideDiameterHold ?? InsideDiameterHold;
            OutsideDiameterHold = head.OutsideDiameterHold ?? OutsideDiameterHold;
            StraightFlangeHold = head.StraightFlangeHold ?? StraightFlangeHold;
            JointEfficiencyCircumHold = head.JointEfficiencyCircumHold ?? JointEfficiencyCircumHold;
            JointEfficiencyLongHold = head.JointEfficiencyLongHold ?? JointEfficiencyLongHold;
            ThinningAllowanceInput = head.ThinningAllowanceInput ?? ThinningAllowanceInput;
            // A Program input from the user leaves the current input unchanged.
            FormedHeadTypeInput = head.FormedHeadTypeInput == FormedHeadType.Program ? FormedHeadTypeInput : head.FormedHeadTypeInput;
        }
    }
}
