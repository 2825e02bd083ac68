/*
 * Models a kettle weir plate: CalcWeight sets its thickness and its rough and finished weights,
 * CalcCost prices it from the material's plate price sheet, and CalcLocation places it a set
 * clearance past the bundle end.
 */
using System;
using System.Linq;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc;
using ValmeDor.Data;

namespace ValmeDor.Calc.ShellTubeParts
{
    public class WeirPlate : CodePartWithThickness, IPlateComponent
    {
        public double Diameter { get; set; }

        public TemaClass TemaClass { get; set; }

        public override string UsFinishedDimensions => Diameter.ToInch() + " O.D. x " + Thickness.ToInch(-1) + " THK";
        public override string MetricFinishedDimensions => Diameter.ToMm(0) + " O.D. x " + Thickness.ToMm(0) + " THK";
        public override string Name => "Kettle weir plate";

        public Cylinder AttachedPart { get; internal set; }

        /// <summary>
        /// Circumference of the plate's diameter, e.g. diameter 20 gives about 62.83.
        /// </summary>
        public double? CutLength => Diameter * Math.PI;

        public override ProductForm ProductFormCalc => ProductForm.Plate;
        public override PartProcurementForm ProcurementForm => PartProcurementForm.RectangularPlate;

        public double? Height { get; set; }

        internal override void CalcWeight()
        {
            // Diameter is rounded to an integer for the TEMA lookup; the result is never below
            // twice the corrosion allowance, e.g. 0.125 allowance forces at least 0.25.
            ThicknessCalc = Math.Max(Tema.MinBaffleThickness(TemaClass, Convert.ToInt32(Diameter), 10), CorrosionAllowance * 2);
            // The rough blank adds 1 to both diameter and height; a null Height makes this weight
            // null.
            WeightRoughSingleCalc = Thickness * (Diameter + 1) * (Height + 1) * Material.Density;
            // The finished weight is 80% of the weight of a full disk of this diameter.
            WeightFinishedSingleCalc = Thickness * Diameter * Diameter * Math.PI / 4 * 0.8 * Material.Density;
        }

        internal override void CalcCost()
        {
            // A missing price is treated as zero cost.
            this.CostCalcPerExch = this.Material.PlatePriceSheet.GetPrice(this.Diameter, this.Thickness, this.WeightRoughPerExch) ?? 0;
        }

        internal void CalcLocation()
        {
            // A null bundle end or null clearance puts the start at 0.
            DatumStart = (ShellTube.Bundle.DatumEnd + ShellTube.DesignSettings.MinBundleToKettleWeirClearanceInput) ?? 0;
            DatumEnd = DatumStart + (Thickness ?? 0);
        }
    }
}
