/*
 * Sizes a forged floating-head backing ring, then works out its purchased rough size, rough and
 * finished weights, machining volume and raw-material cost. CalcWeight applies user overrides and
 * hands this part to CodeCalc, which yields t_shear and t_bending. It then sets minimum,
 * calculated and maximum thickness by ring type and builds every volume from Thickness. CalcCost
 * prices WeightRoughPerExch at the material's forging cost.
 */
using ValmeDor.Calc.Enums;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace ValmeDor.Calc.ShellTubeParts
{
    public class FloatingHeadBackingRing : CodePart, IRingPart, IAxialLength
    {
        public FloatingHeadBackingRingCodeCalc CodeCalc { get; set; } = new FloatingHeadBackingRingCodeCalc();

        public RingShape PurchasedRing { get; } = new RingShape();

        public override PartProcurementForm ProcurementForm => PartProcurementForm.ForgedRing;

        public override string MetricFinishedDimensions => OutsideDiameter.ToMm() + " O.D. x " + InsideDiameter.ToMm()
            + " I.D. x " + Thickness.ToMm() + " THK.";

        public override string UsFinishedDimensions => OutsideDiameter.ToInch() + " O.D. x " + InsideDiameter.ToInch()
            + " I.D. x " + Thickness.ToInch() + " THK.";

        public double? OutsideDiameter { get; set; }

        public double? InsideDiameter { get; set; }

        public FloatingHeadBackingRingType FloatingHeadBackingRingType { get; set; } = FloatingHeadBackingRingType.TEMA_B;

        public double? MatingFlangeTurnDepth { get; set; } = (3d / 16);

        public double? BoltHoleLength => Thickness;

        public double? AngleRadians { get; set; } = 1.3;

        public double? MachiningVolume { get; set; }

        /// <summary>
        /// For TEMA_B this is always 1/2, because the maximum is set half an inch above the
        /// minimum.
        /// </summary>
        public double? RingTurnDepth => MaximumThickness - MinimumThickness;

        /// <summary>
        /// Turn diameter sits 1/16 above the tubesheet outside diameter; for example 30 gives
        /// 30.0625.
        /// </summary>
        public double? TurnDiameter => TubesheetOutsideDiameter + (1d / 16);

        public double? TubesheetOutsideDiameter { get; set; }

        public double? TubesheetTurnDepth { get; set; }

        public double? TubesheetThickness { get; set; }

        public double? BoltCircle { get; set; }

        public Bolting Bolting { get; set; }

        /// <summary>
        /// A user-entered thickness wins over the calculated one, so an input value drives all the
        /// volume and weight math below.
        /// </summary>
        public double? Thickness => ThicknessInput ?? ThicknessCalc;

        public double? ThicknessInput { get; set; }

        [NotMapped]
        public virtual double? ThicknessCalc { get; private set; }

        [NotMapped]
        public double? MinimumThickness { get; private set; }

        [NotMapped]
        public double? MaximumThickness { get; private set; }

        public override ProductForm ProductFormCalc => ProductForm.Forging;

        public double? AxialLength => MinimumThickness;

        internal override void SetUserDefinedProperties()
        {
            base.SetUserDefinedProperties();

            // Overrides only apply when the customized part is also a backing ring; otherwise
            // current values stay.
            if (!(UserCustomizedPart is FloatingHeadBackingRing customizedPart))
                return;

            // The thickness input is replaced only when the customized value is non-null, while
            // the ring type is always copied.
            ThicknessInput = customizedPart.ThicknessInput ?? ThicknessInput;
            FloatingHeadBackingRingType = customizedPart.FloatingHeadBackingRingType;
        }

        internal override void CalcWeight()
        {
            SetUserDefinedProperties();

            AllowableStressDesignCalc = GetAllowStress(DesignTemp.Value);
            // CodeCalc reads its inputs through this back reference, so it must be set before
            // CalculateThickness runs.
            CodeCalc.FloatingHeadBackingRing = this;
            CodeCalc.CalculateThickness();

            if (FloatingHeadBackingRingType == FloatingHeadBackingRingType.NonTema)
            {
                // NonTema takes the shear thickness to the nearest sixteenth as the minimum. The
                // calculated thickness is the larger of bending thickness and minimum plus
                // tubesheet thickness less both turn depths and 3/8, rounded up to an eighth.
                MinimumThickness = OptimizerMath.RoundSixteenth(CodeCalc.t_shear);
                ThicknessCalc = OptimizerMath.RoundEighthUp(OptimizerMath.Max(
                    CodeCalc.t_bending,
                    MinimumThickness + TubesheetThickness - MatingFlangeTurnDepth - TubesheetTurnDepth - (3d / 8)));
                MaximumThickness = ThicknessCalc;
            }

            if (FloatingHeadBackingRingType == FloatingHeadBackingRingType.TEMA_B)
            {
                // Rounds the larger of bending and shear thickness up to the next eighth; for
                // example 1.30 gives ceil(10.4)/8 = 1.375.
                MinimumThickness = Math.Ceiling(OptimizerMath.Max(CodeCalc.t_bending, CodeCalc.t_shear) * 8) / (double)8;
                ThicknessCalc = MinimumThickness;
                // Any other ring type leaves the three thicknesses as they were before this call.
                MaximumThickness = MinimumThickness + 1 / (double)2;
            }

            // Calculation of ring volume and weight
            double oversizing = ShopConfiguration?.ForgedRingOversizing ?? (0.25);
            // Oversizing defaults to 0.25 when no configuration value exists, so the rough ring
            // grows by 0.25 on the outside diameter and shrinks by 0.25 on the inside diameter.
            PurchasedRing.OutsideDiameter = OutsideDiameter + oversizing;
            PurchasedRing.InsideDiameter = InsideDiameter - oversizing;
            // Rough thickness adds the mating flange turn depth plus oversizing on both faces.
            PurchasedRing.ThicknessCalc = Thickness + MatingFlangeTurnDepth + 2 * oversizing;
            // Total bolt hole area is the count per exchanger times πd²/4, then extruded through
            // the ring thickness.
            double? areaOfBoltHoles = Bolting.Diameter * Bolting.Diameter * Math.PI / 4 * Bolting.PartCountPerExch;
            double? volumeOfBoltHoles = areaOfBoltHoles * Thickness;
            double? a1 = TurnDiameter * TurnDiameter;
            double? a2 = InsideDiameter * InsideDiameter;
            double? a3 = (a1 - a2) * Math.PI;
            var areaOfTopCylinderPart = a3 / 4;
            var a = Thickness - MinimumThickness;
            var b = TurnDiameter - InsideDiameter;
            var radiusTan = 2 * Math.Tan((double)AngleRadians);
            // The annulus between turn diameter and inside diameter is taken over a height of a
            // less b/(2·tan angle); with the default 1.3 rad, 2·tan is about 7.2.
            var volumeOfCone = areaOfTopCylinderPart * (a - b / radiusTan);
            var c1 = OutsideDiameter * OutsideDiameter;
            var c2 = InsideDiameter * InsideDiameter;
            var c3 = c1 - c2;
            var volumeOfRawBaseCylinderPart = c3 * Thickness * Math.PI / 4;
            double? d1 = OutsideDiameter + oversizing;
            double? d2 = OutsideDiameter + oversizing;
            double? d3 = d1 * d2;
            double? d4 = InsideDiameter - oversizing;
            double? d5 = InsideDiameter - oversizing;
            double? d6 = d4 * d5;
            double? d7 = d3 - d6;
            // Matches the purchased ring dimensions set above.
            double? volumeOfBase = d7 * (Thickness + MatingFlangeTurnDepth + 2 * oversizing) * Math.PI / 4;
            double? volumeOfRing = volumeOfRawBaseCylinderPart - volumeOfCone - volumeOfBoltHoles;
            MachiningVolume = volumeOfBase - volumeOfRing - volumeOfBoltHoles;
            // Rough weight comes from the purchased ring volume; finished weight comes from the
            // machined ring volume.
            WeightRoughSingleCalc = volumeOfBase * Material.Density;
            WeightFinishedSingleCalc = volumeOfRing * Material.Density;
        }

        internal override void CalcCost()
        {
            var costOfRawMaterial = Material.ForgingCost * WeightRoughPerExch;
            // A null cost or weight yields zero cost.
            CostCalcPerExch = costOfRawMaterial ?? 0;
        }
    }
}
