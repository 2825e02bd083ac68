/*
 * Sizes the ring-shaped closure bar between the shell and the outer cylinder of a distribution
 * belt. It checks the radial gap against a code maximum and picks a thickness. CalcWeight reads
 * both Cylinder references, which must be set first. It fills AllowableStressDesignCalc, the
 * thickness and the weights, and CalcCost prices the result from the rough weight.
 */
using System;
using System.Linq;
using ValmeDor.Calc.ShellTubeParts;

namespace ValmeDor.Calc.Parts.ShellTubeParts
{
    public class DistributionBeltClosureBar : CodePartWithThickness
    {
        public double? ThicknessRC { get; private set; }
        public double? ThicknessRJ { get; private set; }

        public double? jMax { get; private set; }

        public Cylinder ShellCylinder { get; internal set; }
        public Cylinder OuterCylinder { get; internal set; }

        public override string Name => "Distribution belt closure member";

        public override string UsFinishedDimensions => $"{OuterCylinder?.BaseOutsideDiameter.ToInch()} O.D. x {Thickness.ToInch()} THK.";
        public override string MetricFinishedDimensions => $"{OuterCylinder?.BaseOutsideDiameter.ToMm(0)} O.D. x {Thickness.ToMm(0)} THK.";

        public override Enums.ProductForm ProductFormCalc => Enums.ProductForm.Forging;

        internal override void CalcWeight()
        {
            // The radial gap between the outer cylinder bore and the shell outside.
            var r = (OuterCylinder.InsideDiameter - ShellCylinder.BaseOutsideDiameter) / 2;

            AllowableStressDesignCalc = GetAllowStress(DesignTemp);

            var twiceAllowableStress = 2 * AllowableStressDesign;
            var stressThicknessSquared = twiceAllowableStress * ShellCylinder.Thickness.Square();
            var pressureTimesDiameter = DesignPress * OuterCylinder.InsideDiameter;
            var halfPressureTimesDiameter = pressureTimesDiameter / 2;
            // The result is 2·S·ts² ÷ (P·Do/2). With S = 20000, ts = 0.5, P = 100 and Do = 40,
            // that gives 10000 ÷ 2000 = 5.
            var clearanceBeforeWalls = stressThicknessSquared / halfPressureTimesDiameter;

            // The code subtracts the mean of the two wall thicknesses. With both walls at 0.5, the
            // example above gives jMax = 4.5.
            jMax = clearanceBeforeWalls - 0.5 * (ShellCylinder.Thickness + OuterCylinder.Thickness);

            // An oversized gap only adds a design message. The sizing below still runs with that
            // gap.
            if (r > jMax)
                Messages.Design.Add($"The specified radial clearance of {r.ToInchesAndMm(0)} is larger than the code allowed maximum of {jMax.ToInchesAndMm(0)}.  Specify a different type of distribution belt.");

            var squareRootOfTwo = 1.414;
            var pressureTimesShellRadius = DesignPress * (ShellCylinder.BaseOutsideDiameter / 2);
            var pressureRadiusClearance = pressureTimesShellRadius * r;

            // The result is 1.414·√(P·Rs·r/S) plus corrosion allowance. With P = 100, Rs = 20, r =
            // 2 and S = 20000, that is 1.414·√0.2 ≈ 0.632. A null ratio becomes 0.
            ThicknessRC = squareRootOfTwo * Math.Pow((pressureRadiusClearance / AllowableStressDesign).GetValueOrDefault(), 0.5) + CorrosionAllowance;
            ThicknessRJ = OuterCylinder.ThicknessCalc;

            // The larger of the gap-based thickness and the outer cylinder's computed thickness is
            // rounded to a common plate thickness. Nulls count as 0.
            ThicknessCalc = PlateHelpers.CommonPlateThickness(Math.Max(ThicknessRC.GetValueOrDefault(), ThicknessRJ.GetValueOrDefault()));

            // The annulus area from shell OD to outer OD, times thickness and density.
            WeightFinishedSingleCalc = (OuterCylinder.OutsideDiameter.Square() - ShellCylinder.BaseOutsideDiameter.Square()) / (4) * Thickness * Math.PI * Material.Density;

            WeightRoughSingleCalc = WeightFinishedSingleCalc * 1.2;
        }

        /// <summary>
        /// The price is looked up by outer OD, thickness and rough weight. A null price gives 0.
        /// </summary>
        internal override void CalcCost() => CostCalcPerExch = Material.PlatePriceSheet.GetPrice(OuterCylinder.OutsideDiameter, Thickness, WeightRoughPerExch) ?? 0;
    }
}
