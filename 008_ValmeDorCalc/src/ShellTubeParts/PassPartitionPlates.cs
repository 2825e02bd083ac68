/*
 * Models the pass partition plates of an exchanger channel as a rectangular plate part. CalcWeight
 * sets the thickness to the larger of the TEMA and API 660 minimums, then computes the weights
 * from thickness, channel length and gasket rib length. CalcCost reads the rough weight per
 * exchanger, so weight must be computed before cost.
 */
using System;
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc.ShellTubeParts
{
    public class PassPartitionPlates : CodePartWithThickness, IPlateComponent
    {
        public int WeldedSides = 2;

        public override string Name { get; set; } = "Pass Plates";

        public override PartProcurementForm ProcurementForm
        {
            get { return PartProcurementForm.RectangularPlate; }
        }

        public double ChannelDiameter { get; set; }
        public double GasketRibLength { get; set; }
        public double ChannelLength { get; set; }
        public Api660Requirement Api660Requirement { get; set; }
        public CodePart AttachedPart { get; internal set; }
        /// <summary>
        /// The second term scales channel length by rib length over channel diameter, then doubles
        /// it. With rib 20, diameter 24 and length 36 that gives 60, and the default two welded
        /// sides make the first term zero.
        /// </summary>
        public double? AttachedLengthEstimate => GasketRibLength * (WeldedSides - 2) + GasketRibLength / ChannelDiameter * ChannelLength * 2;
        /// <summary>
        /// This is the same scaled term plus two rib lengths, so the example above gives 40 + 60 =
        /// 100.
        /// </summary>
        public double? CutLength => GasketRibLength * 2 + GasketRibLength / ChannelDiameter * ChannelLength * 2;

        public override int? CodeMaterialIdCalc
        {
            get
            {
                var mat = GetMaterial(Material.PlateId);
                // The composition match ignores case. Carbon steel maps to a fixed code material
                // id, while any other composition, or a missing one, keeps the material's own
                // plate id.
                return mat?.Nominal_Composition?.ToUpper() == "CARBON STEEL" ? 8330 : Material.PlateId;
            }
        }

        public override ProductForm ProductFormCalc => ProductForm.Plate;

        public override string UsFinishedDimensions => $"{GasketRibLength.ToInch()} x {Thickness.ToInch(-1)} THK. x {ChannelLength.ToInch()} LG.";

        public override string MetricFinishedDimensions => $"{GasketRibLength.ToMm()} x {Thickness.ToMm()} THK. x {ChannelLength.ToMm()} LG.";

        internal override void CalcWeight()
        {
            ThicknessCalc = Math.Max(
              Tema.MinPassPlateThickness(ChannelDiameter, Material.Pnumber),
              API660.MinPassPlateThickness(Api660Requirement, CorrosionAllowance)
            );
            // The rough size adds the shop plate length adder to both length and width, while the
            // finished weight uses the bare dimensions.
            WeightRoughSingleCalc = Thickness * (ChannelLength + ShopConfiguration.PlateLengthAdder) * (GasketRibLength + ShopConfiguration.PlateLengthAdder) * Material.Density;
            WeightFinishedSingleCalc = Thickness * ChannelLength * GasketRibLength * Material.Density;
        }

        internal override void CalcCost()
        {
            // A missing price from the sheet becomes zero cost.
            CostCalcPerExch = Material.PlatePriceSheet.GetPrice(
              ChannelDiameter,
              Thickness,
              WeightRoughPerExch
            ) ?? 0;
        }
    }
}
