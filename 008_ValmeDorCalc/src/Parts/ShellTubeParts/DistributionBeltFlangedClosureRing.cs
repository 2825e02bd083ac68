/*
 * Sizes a flanged closure ring that joins the shell to the outer cylinder of a distribution belt.
 * It computes a thickness from the radial gap, then builds the ring's outside diameter from the
 * knuckle radius and the straight flange. That diameter gives the finished and rough weights, and
 * the cost combines a plate price with a labour-based tooling charge.
 */
using System;
using System.Linq;
using ValmeDor.Calc.ShellTubeParts;

namespace ValmeDor.Calc.Parts.ShellTubeParts
{
    public class DistributionBeltFlangedClosureRing : CodePartWithThickness
    {
        public double? Radius { get; set; }

        /// <summary>
        /// A default of 2 that is added directly to the outside diameter.
        /// </summary>
        public double? StraightFlange { get; set; } = 2;

        public double? ThicknessRC { get; private set; }
        public double? ThicknessRJ { get; private set; }

        public Cylinder ShellCylinder { get; internal set; }
        public Cylinder OuterCylinder { get; internal set; }

        public override string UsFinishedDimensions => $"{OuterCylinder?.BaseOutsideDiameter.ToInch()} O.D. x {Thickness.ToInch()} THK.";
        public override string MetricFinishedDimensions => $"{OuterCylinder?.BaseOutsideDiameter.ToMm(0)} O.D. x {Thickness.ToMm(0)} THK.";

        internal override void CalcWeight()
        {
            var r = (OuterCylinder.InsideDiameter - ShellCylinder.BaseOutsideDiameter) / 2;

            AllowableStressDesignCalc = GetAllowStress(DesignTemp);

            var temp1 = .707 * r;
            var temp2 = DesignPress / AllowableStressDesign.Value;
            // The result is 0.707·r·√(P/S). For example, r = 2, P = 100 and S = 20000 gives
            // 1.414·0.0707 ≈ 0.1, before corrosion allowance.
            var temp3 = temp1 * Math.Pow(temp2, 0.5);

            ThicknessRC = temp3 + CorrosionAllowance;
            ThicknessRJ = OuterCylinder.ThicknessCalc;

            ThicknessCalc = PlateHelpers.CommonPlateThickness(Math.Max(ThicknessRC.GetValueOrDefault(), ThicknessRJ.GetValueOrDefault()));

            // The knuckle radius is always reset to three times the thickness, so any value set
            // earlier is replaced.
            Radius = 3 * Thickness;

            var temp4 = ShellCylinder.BaseOutsideDiameter + r;
            var temp5 = (Math.PI / 2 - 1) * Radius;
            var distWeldToShell = temp4 + temp5;
            // With shell OD 40, r = 2 and thickness 0.5, Radius is 1.5. That adds 0.571·1.5 ≈
            // 0.86, and the flange adds 2, for an outside diameter of about 44.86.
            var outsideDiameter = distWeldToShell + StraightFlange;

            WeightFinishedSingleCalc = (outsideDiameter.Square() - ShellCylinder.BaseOutsideDiameter.Square()) / (4) * Thickness * Math.PI * Material.Density;

            // Rough weight uses a full disc one unit wider than the outside diameter, with no bore
            // subtracted.
            var avgOutsideRadiusWeight = (outsideDiameter + 1) * (outsideDiameter + 1);
            WeightRoughSingleCalc = avgOutsideRadiusWeight / 4 * Math.PI * Thickness * Material.Density;
        }

        internal override void CalcCost() {
            var toolSteel = ((WeightRoughPerExch * 4) * HeatExch.ShopSite.LaborRate) / 85;
            var price = Material.PlatePriceSheet.GetPrice(ShellCylinder.BaseOutsideDiameter, Thickness, WeightRoughPerExch);
            // If either the plate price or the tooling term is null, the whole cost becomes 0.
            CostCalcPerExch = price + toolSteel ?? 0;
        }

        public override Enums.ProductForm ProductFormCalc => Enums.ProductForm.Plate;
    }
}
