/*
 * Models a conical reducer between two inside diameters and derives its geometry, plate thickness,
 * weight, cost, paint area, wind loading and internal volume. Several values come in pairs, a user
 * Input and a Calc, with the public property preferring the Input. CalcWeight sets the seam count
 * and then calls CalcThickness. CalcThickness pulls overrides from UserCustomizedPart, resolves
 * axial length or half apex angle from whichever was given, and then sizes the thickness through
 * ConeThicknessCodeCalc. Weight, paint area and volume therefore rely on the Thickness and
 * AxialLength left by that call, and CalcCost does nothing until Thickness has a value.
 */
using ValmeDor.Calc.Enums;
using System;
using System.Xml.Serialization;

namespace ValmeDor.Calc.ShellTubeParts
{
    /// <summary>
    /// Reducer of both eccentric and concentric, allow ends to be different sizes.
    /// </summary>
    public class Cone : WeldedCodePart, IPaintable, IInternalVolume, IPlateComponent, IAxialLength, IWindAndEarthquakeLoadPart
    {
        /// <summary>
        /// The rough weight is the finished weight times this factor, so a finished weight of 100
        /// gives a rough weight of 130.
        /// </summary>
        private double _roughtWeightMultiplier = 1.3;
        /// <summary>
        /// This floor is written only to AxialLengthCalc, so it has no effect when AxialLengthInput
        /// is set.
        /// </summary>
        private double _minimumLength = 6;
        [XmlIgnore]
        public override ProductForm ProductFormCalc => ProductForm.Plate;
        public override PartProcurementForm ProcurementForm => PartProcurementForm.RectangularPlate;

        /// <summary>
        /// Takes the mean outside diameter plus insulation on both faces, times the multiplier;
        /// outside diameters of 40 and 20 with 2 of insulation give (30 + 4) × 1.2 = 40.8. A null
        /// insulation thickness makes the result null.
        /// </summary>
        public double? WindDiameterIncludingMultiplier => ((LargeOutsideDiameter + SmallOutsideDiameter) / 2 + InsulationThickness * 2) * WindDiameterMultiplier;
        public double? InsulationThickness { get; set; }
        public double? InsulationDensity { get; set; }
        /// <summary>
        /// π/2 × (sum of inside diameters) equals π × the mean inside diameter, times axial length
        /// rather than slant length, giving an approximate shell area that is then multiplied by
        /// thickness and density.
        /// </summary>
        public double? InsulationWeight => (Math.PI / 2 * (LargeInsideDiameter + SmallInsideDiameter) * AxialLength) * InsulationThickness * InsulationDensity;
        public double? ProjectedWindArea => AxialLength * WindDiameterIncludingMultiplier;
        public double? TensileJointEfficiency => JointEfficiencyCircum;
        public ConeThicknessCodeCalc ConeThicknessCodeCalc { get; } = new ConeThicknessCodeCalc();
        /// <remarks>
        /// 1.2 as defined in Note (7) on Table 29.
        /// </remarks>
        public double? WindDiameterMultiplier { get; set; } = 1.2;

        /// <summary>
        /// The flag only sets ConeTypeCalc, so a ConeTypeInput other than Program still overrides
        /// it.
        /// </summary>
        internal Cone(bool isEccentric, double smallInsideDiameter, double largeInsideDiameter, double pressure, double temp, Material material, Lining lining, double corrAllow, HeatExchanger exch)
        {
            SmallInsideDiameter = smallInsideDiameter;
            LargeInsideDiameter = largeInsideDiameter;
            DesignPress = pressure;
            DesignTemp = temp;
            Material = material;
            ConeTypeCalc = isEccentric ? ConeType.Eccentric : ConeType.Concentric;
            CorrosionAllowance = corrAllow;
            Name = "Cone";
            Lining = lining;
            HeatExch = exch;
        }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create instances.
        /// </summary>
        public Cone()
        {

        }


        public override string MetricFinishedDimensions => LargeInsideDiameter.ToMm() + " / " + SmallInsideDiameter.ToMm() + " I.D.x " + Thickness.ToMm() + " THK. x " + AxialLength.ToMm() + " LG." + Lining.ShortDescription;
        public override string UsFinishedDimensions => LargeInsideDiameter.ToInch() + " / " + SmallInsideDiameter.ToInch() + " I.D.x " + Thickness.ToInch() + " THK. x " + AxialLength.ToInch() + " LG." + Lining.ShortDescription;


        public double SmallInsideDiameter { get; set; }
        public double LargeInsideDiameter { get; set; }
        public TemaClass TemaClass { get; set; }
        /// <summary>
        /// Both outside diameters are null until Thickness has a value.
        /// </summary>
        internal double? LargeOutsideDiameter => LargeInsideDiameter + 2 * Thickness;
        internal double? SmallOutsideDiameter => SmallInsideDiameter + 2 * Thickness;
        /// <summary>
        /// Two axial lengths plus the sum of the large and small outside circumferences.
        /// </summary>
        public double? CutLength => 2 * AxialLength + Math.PI * (LargeOutsideDiameter + SmallOutsideDiameter);

        public double? AxialLength => AxialLengthInput ?? AxialLengthCalc;
        public double? AxialLengthInput { get; set; }
        public double? AxialLengthCalc { get; private set; }

        public double? HalfApexAngleDegrees => HalfApexAngleDegreesInput ?? HalfApexAngleDegreesCalc;
        public double? HalfApexAngleDegreesInput { get; set; }
        /// <summary>
        /// The 30° default drives the length calculation whenever neither an angle nor a length is
        /// input.
        /// </summary>
        public double? HalfApexAngleDegreesCalc { get; private set; } = 30;

        public bool IsFromSmallDiameter { get; set; }
        /// <summary>
        /// Gets the cone type.  If not set by the user, then returns the calculated cone type.
        /// </summary>
        public ConeType ConeType => ConeTypeInput != ConeType.Program ? ConeTypeInput : ConeTypeCalc;
        public ConeType ConeTypeInput { get; set; }
        public ConeType ConeTypeCalc { get; internal set; }
        public double? TemaMinimumThickness { get; private set; }
        /// <summary>
        /// Corrosion Allowance reduction for Cutbacks with Lining.
        /// Needed for Nozzle and Vessel calculation mathing.
        /// </summary>
        public double? CorrosionAllowanceForCodeCalcs => Lining?.Material != null ? Lining.CutBackThickness : CorrosionAllowance;
        /// <summary>
        /// Null when there is no lining material, unlike CorrosionAllowanceForCodeCalcs, which
        /// falls back to the corrosion allowance.
        /// </summary>
        public double? LiningCutBackThickness => Lining?.Material != null ? Lining.CutBackThickness : default(double?);


        internal override void SetUserDefinedProperties()
        {
            base.SetUserDefinedProperties();
            // Returns early unless the customized part is itself a Cone.
            if (!(UserCustomizedPart is Cone cone))
                return;
            ConeTypeInput = cone.ConeTypeInput;
            // A null on the customized part keeps this part's existing input instead of clearing
            // it.
            AxialLengthInput = cone.AxialLengthInput ?? AxialLengthInput;
            HalfApexAngleDegreesInput = cone.HalfApexAngleDegreesInput ?? HalfApexAngleDegreesInput;
        }
        internal override void CalcThickness()
        {
            // Clearing the thickness first stops a result from an earlier call surviving if sizing
            // fails partway.
            ThicknessCalc = null;
            SetUserDefinedProperties();
            // A null input compares false here, so only an explicit angle above 60 is clamped, and
            // the input itself is overwritten.
            if (HalfApexAngleDegreesInput > 60)
            {
                Messages.Design.Add("The " + Name + " half apex angle exceeds 60° and is generally not practical for design using standard ASME conical shell rules. 60° was used for the estimate.");
                HalfApexAngleDegreesInput = 60;
            }
            // An eccentric cone has one straight side, so the whole diameter difference lies over
            // tan(angle); a concentric cone uses half. For 40 to 20 at 30°, tan = 0.577, giving
            // 34.64 eccentric or 17.32 concentric.
            if (!AxialLengthInput.HasValue)
            {
                if (ConeType == ConeType.Eccentric)
                    AxialLengthCalc = (LargeInsideDiameter - SmallInsideDiameter) / OptimizerMath.Tan(HalfApexAngleDegrees * Math.PI / 180);
                else
                    AxialLengthCalc = 0.5 * (LargeInsideDiameter - SmallInsideDiameter) / OptimizerMath.Tan(HalfApexAngleDegrees * Math.PI / 180);
            }
            else
            {
                // With a given length the angle is back-solved by the same relation; for a
                // concentric 40 to 20 over 17.32 this gives atan(10/17.32) = 30°.
                if (ConeType == ConeType.Eccentric)
                    HalfApexAngleDegreesCalc = OptimizerMath.Atan((LargeInsideDiameter - SmallInsideDiameter) / AxialLength) * 180 / Math.PI;
                else
                    HalfApexAngleDegreesCalc = OptimizerMath.Atan(0.5 * (LargeInsideDiameter - SmallInsideDiameter) / AxialLength) * 180 / Math.PI;
            }
            if (HalfApexAngleDegrees > 30)
            {
                Messages.Design.Add("The " + Name + " half apex angle exceeds 30°. Junction discontinuity stresses should be evaluated per ASME Section VIII Division 2.  Reinforcement at the cone-to-cylinder junction may be required due to increased discontinuity stresses.");
            }
            // For example, a concentric 20 to 18 at 30° gives 1/0.577 = 1.73, so the length is
            // raised to 6, while the angle stays at its earlier value.
            if (AxialLength < _minimumLength)
            {
                AxialLengthCalc = _minimumLength;
            }
            CalcAllowableStress();
            // The TEMA minimum is looked up from the large inside diameter.
            TemaMinimumThickness = Tema.MinShellThickness(TemaClass, LargeInsideDiameter, Pnumber);
            // The calculator needs this back reference before it can compute the pressure
            // thickness.
            this.ConeThicknessCodeCalc.Cone = this;
            this.ConeThicknessCodeCalc.CalcPressureThickness();
            // Takes the larger of the pressure thickness and the TEMA minimum, using the
            // exchanger's minimum component thickness when the TEMA value is null.
            this.ThicknessCalc = OptimizerMath.Max(TemaMinimumThickness ?? this.HeatExch?.MinimumComponentThickness, this.ConeThicknessCodeCalc.InternalPressureThickness);
            ThicknessCalc = PlateHelpers.CommonPlateThickness(ThicknessCalc);
            // Deficiencies are checked against the rounded, final thickness.
            this.ConeThicknessCodeCalc.CheckForDeficiencies();

        }
        internal void CalcAllowableStress()
        {
            AllowableStressDesignCalc = GetAllowStress(DesignTemp);
            AllowableStressAtmCalc = GetAllowStress(100);
        }
        internal override void CalcWeight()
        {
            // Integer division adds a seam for each full 60 of large diameter, so 130 gives 130 /
            // 60 + 1 = 3 seams.
            LongSeamCountCalc = Convert.ToInt32(LargeInsideDiameter) / 60 + 1;
            // The thickness must be resolved first, because the weight uses Thickness and
            // AxialLength.
            CalcThickness();
            WeightFinishedSingleCalc = (Math.PI * (LargeInsideDiameter + SmallInsideDiameter) / 2 * AxialLength * Thickness) * Material.Density;
            WeightRoughSingleCalc = WeightFinishedSingle * _roughtWeightMultiplier;
        }

        internal override void CalcCost()
        {
            if (!Thickness.HasValue)
                return;
            // A null rough weight is costed as 0.
            CostCalcPerExch = PlateHelpers.GetPlateCost(Material, Lining, Thickness.Value, WeightRoughPerExch ?? 0, false);
        }

        public double? PaintingSurfaceAreaSinglePart => GetPaintSurfaceArea();

        private double? GetPaintSurfaceArea()
        {
            double? smallRadius = (SmallInsideDiameter + Thickness * 2) / 2;
            double? largeRadius = (LargeInsideDiameter + Thickness * 2) / 2;
            // Uses the frustum lateral area π(r1 + r2) × slant on outside radii. With r1 = 10, r2
            // = 20 and L = 40, the slant is √(100 + 1600) = 41.23, giving about 3886.
            double? surfaceArea = Math.PI * ((smallRadius + largeRadius) * OptimizerMath.Sqrt((smallRadius - largeRadius) * (smallRadius - largeRadius) + AxialLength * AxialLength));
            return surfaceArea;
        }
        public double? GetOutsideDiameterAtDistanceFromStart(double? distance)
        {
            // Linear interpolation between the end outside diameters, measured from whichever end
            // IsFromSmallDiameter selects. For 20 to 40 over a length of 10, a distance of 5 gives
            // 30.
            if (IsFromSmallDiameter)
                return SmallOutsideDiameter + distance / AxialLength * (LargeOutsideDiameter - SmallOutsideDiameter);
            else
                return LargeOutsideDiameter + distance / AxialLength * (SmallOutsideDiameter - LargeOutsideDiameter);
        }
        public double? GetCenterlineOffsetAtDistanceFromStart(double? distance)
        {
            if (ConeType == ConeType.Concentric)
                return CenterlineOffset;
            else if (IsFromSmallDiameter)
                return SmallOutsideDiameter + .5 * distance / AxialLength * (LargeOutsideDiameter - SmallOutsideDiameter);
            else
                return LargeOutsideDiameter + .5 * distance / AxialLength * (SmallOutsideDiameter - LargeOutsideDiameter);
        }







        // Temaapp.asp computations
        public double? InternalVolumeSinglePartNew => (1.0 / 3.0) * Math.PI * AxialLength * (SmallInsideDiameter.Square() + (SmallInsideDiameter * LargeOutsideDiameter) + LargeOutsideDiameter.Square());
        /// <summary>
        /// Each diameter in the frustum volume formula is enlarged by twice the corrosion
        /// allowance, which is the lining cutback thickness when a lining material is present.
        /// </summary>
        public double? InternalVolumeSinglePartCorroded => (1.0 / 3.0) * Math.PI * AxialLength * ((SmallInsideDiameter + (CorrosionAllowanceForCodeCalcs * 2)).Square() + ((SmallInsideDiameter + 2 * CorrosionAllowanceForCodeCalcs) * (LargeOutsideDiameter + (2 * CorrosionAllowanceForCodeCalcs))) + (LargeOutsideDiameter + 2 * CorrosionAllowanceForCodeCalcs).Square());

    }
}
