/*
 * Impingement rods, seal rods and a seal strip as bundle parts, each dimension being a user hold
 * value that falls back to a calculated one. CalcWeight first copies holds from any
 * user-customized part, then derives dimensions and weight, and CalcCost prices from the result.
 * The rods scale a per-pound tube price by the rod cross-section over a fixed annular area, and
 * the strip uses the plate price sheet. The seal rods and strip take material and sizes from their
 * Bundle, which must be assigned before CalcWeight runs.
 */
using System;
using ValmeDor.Calc.Enums;
using static ValmeDor.Calc.ShellTubeParts.PlateHelpers;

namespace ValmeDor.Calc.ShellTubeParts
{
    public class ImpingementRods : Part
    {
        public double? LengthCalc { get; internal set; }
        public double? LengthHold { get; set; }
        /// <summary>
        /// A hold value wins over the calculated one. If both are null, the dimension text and the
        /// weight come out null.
        /// </summary>
        public double? Length => LengthHold ?? LengthCalc;

        public double? OutsideDiameterCalc { get; internal set; }
        public double? OutsideDiameterHold { get; set; }
        public double? OutsideDiameter => OutsideDiameterHold ?? OutsideDiameterCalc;

        public override int? PartCountPerExch => QuantityHold ?? QuantityCalc;
        public int? QuantityHold { get; set; }
        public int? QuantityCalc { get; internal set; }

        public override PartProcurementForm ProcurementForm => PartProcurementForm.Rod;

        public override string UsFinishedDimensions => $"{OutsideDiameter.ToInch(-1)} O.D. x {Length.ToInch(-1)}";

        public override string MetricFinishedDimensions => $"{OutsideDiameter.ToMm()} O.D. x {Length.ToMm()}";

        public override string Name => "Impingement rods";

        public override string Id => "impingement_rods";

        public override ProductForm ProductFormCalc => ProductForm.Rod;

        internal override void CalcWeight()
        {
            // Holds are applied first so that the weight below uses the user's dimensions.
            SetUserDefinedProperties();
            // Solid rod volume is πd²/4 times length, so a diameter of 0.5 and a length of 120
            // give about 23.56 before density.
            WeightFinishedSingleCalc = Math.PI * OutsideDiameter * OutsideDiameter / 4 * Length * Material.Density;
            // No stock allowance is added, so rough weight equals finished weight.
            WeightRoughSingleCalc = WeightFinishedSingle;
        }

        internal override void CalcCost()
        {
            // Without a diameter, the method returns and leaves the earlier cost untouched.
            if (OutsideDiameter == null) return;
            var page = 2;
            var pricePerLbSeamless = Material.SeamlessTubeCost;
            // The seamless price is used when present, and the welded price only as a fallback.
            var pricePerLbWelded = pricePerLbSeamless ?? Material.WeldedTubeCost;
            var dryWeightPerFt = Math.PI * (Math.Pow(0.375, 2) - Math.Pow(0.280, 2));
            var tubeWeightPerFt = Math.PI * Math.Pow((double)OutsideDiameter / 2, 2);
            // Cost is price × count × length/12 × area ratio × 2. For a diameter of 0.5 the ratio
            // is about 1.004, so a length of 120 gives about 20.09 times price and count. Any null
            // factor makes the cost zero.
            CostCalcPerExch = (pricePerLbWelded * PartCountPerExch * Length / 12 * tubeWeightPerFt / dryWeightPerFt) * page ?? 0;
        }
        internal override void SetUserDefinedProperties()
        {
            base.SetUserDefinedProperties();
            // A hold on the customized copy overrides only when it is non-null; otherwise the
            // current hold is kept.
            if (UserCustomizedPart is ImpingementRods r)
            {
                LengthHold = r.LengthHold ?? LengthHold;
                OutsideDiameterHold = r.OutsideDiameterHold ?? OutsideDiameterHold;
                QuantityHold = r.QuantityHold ?? QuantityHold;
            }
        }
    }

    public class SealRods : Part
    {
        internal ShellTubeBundleAssembly Bundle;
        public double? LengthCalc { get; private set; }
        public double? LengthHold { get; set; }
        public double? Length => LengthHold ?? LengthCalc;

        public double? OutsideDiameterCalc { get; private set; }
        public double? OutsideDiameterHold { get; set; }
        public double? OutsideDiameter => OutsideDiameterHold ?? OutsideDiameterCalc;


        public override string UsFinishedDimensions => $"{OutsideDiameter.ToInch(-1)} O.D. x {Length.ToInch(-1)}";

        public override string MetricFinishedDimensions => $"{OutsideDiameter.ToMm()} O.D. x {Length.ToMm()}";

        public override string Name => "Seal rods";

        public override string Id => "seal_rod";

        public override ProductForm ProductFormCalc => ProductForm.Rod;

        public override PartProcurementForm ProcurementForm => PartProcurementForm.Rod;

        /// <summary>
        /// The count defaults to zero, so the calculated cost is zero until a count is set.
        /// </summary>
        public override int? PartCountPerExch { get; set; } = 0;

        internal override void CalcWeight()
        {
            SetUserDefinedProperties();
            // Material comes from the transverse baffles and length from the tubes' straight
            // length, so Bundle and its TransverseBaffles must be non-null here.
            Material = Bundle.TransverseBaffles.Material;
            LengthCalc = Bundle.Tubes.StraightLength;
            // The diameter is fixed at 0.5 unless a hold overrides it.
            OutsideDiameterCalc = 0.500;
            WeightFinishedSingleCalc = Math.PI * OutsideDiameter * OutsideDiameter / 4 * Length * Material.Density;
            WeightRoughSingleCalc = WeightFinishedSingle;
        }

        internal override void CalcCost()
        {
            if (OutsideDiameter == null) return;
            var page = 2;
            var pricePerLbSeamless = Material.SeamlessTubeCost;
            var pricePerLbWelded = pricePerLbSeamless ?? Material.WeldedTubeCost;
            var dryWeightPerFt = Math.PI * (Math.Pow(0.375, 2) - Math.Pow(0.280, 2));
            var tubeWeightPerFt = Math.PI * Math.Pow((double)OutsideDiameter / 2, 2);
            CostCalcPerExch = (pricePerLbWelded * PartCountPerExch * Length / 12 * tubeWeightPerFt / dryWeightPerFt) * page ?? 0;
        }

        internal override void SetUserDefinedProperties()
        {
            base.SetUserDefinedProperties();
            if (UserCustomizedPart is SealRods r)
            {
                LengthHold = r.LengthHold ?? LengthHold;
                OutsideDiameterHold = r.OutsideDiameterHold ?? OutsideDiameterHold;
            }
        }
    }

    public class SealStrip : Part
    {
        public override int? PartCountPerExch { get; set; } = 0;
        internal ShellTubeBundleAssembly Bundle;
        public override string Id => "seal_strip";
        public override string Name => "Seal strip";

        public override string MetricFinishedDimensions => $"{Length.ToMm()} L x {Width.ToMm()} W x {Height.ToMm()} H.";
        public override string UsFinishedDimensions => $"{Length.ToInch(-1)} L x {Width.ToInch(-1)} W x {Height.ToInch(-1)} H.";

        public override PartProcurementForm ProcurementForm => PartProcurementForm.RectangularPlate;
        public double? LengthCalc { get; private set; }
        public double? LengthHold { get; set; }
        public double? Length => LengthHold ?? LengthCalc;
        public double? HeightCalc { get; private set; }
        public double? HeightHold { get; set; }
        public double? Height => HeightHold ?? HeightCalc;

        public double? WidthCalc { get; private set; }
        public double? WidthHold { get; set; }
        public double? Width => WidthHold ?? WidthCalc;

        public override ProductForm ProductFormCalc => ProductForm.Plate;

        internal override void CalcWeight()
        {
            SetUserDefinedProperties();
            // Material follows the transverse baffles when present; otherwise the current material
            // is kept.
            Material = Bundle.TransverseBaffles?.Material ?? Material;
            // The strip spans the tubes' straight length less two central baffle spacings, so 120
            // with a spacing of 10 gives 100. Without baffles it spans the full length.
            LengthCalc = Bundle.Tubes.StraightLength - (Bundle.TransverseBaffles?.CentralSpacing ?? 0) * 2;
            // Height is four baffle-to-shell clearances plus 3, so a clearance of 0.125 gives 3.5.
            HeightCalc = Tema.BaffleToShellClearance(Bundle.ShellAssembly.ShellInsideDiameter) * 4 + 3;
            // Width follows the baffle thickness, or 0.375 when there are no baffles.
            WidthCalc = Bundle.TransverseBaffles?.Thickness ?? 0.375;
            WeightRoughSingleCalc = Length * Width * Height * Material.Density;
            WeightFinishedSingleCalc = WeightRoughSingle;
        }

        internal override void CalcCost()
        {
            // The price is looked up by height, width and rough weight per exchanger, and a
            // missing price becomes zero.
            CostCalcPerExch = Material.PlatePriceSheet.GetPrice(Height, Width, WeightRoughPerExch) ?? 0;
        }

        internal override void SetUserDefinedProperties()
        {
            base.SetUserDefinedProperties();
            // The same override rule as the rods applies: non-null customized holds replace the
            // current ones.
            if (UserCustomizedPart is SealStrip sealStrp)
            {
                LengthHold = sealStrp.LengthHold ?? LengthHold;
                HeightHold = sealStrp.HeightHold ?? HeightHold;
                WidthHold = sealStrp.WidthHold ?? WidthHold;
            }
        }
    }
}
