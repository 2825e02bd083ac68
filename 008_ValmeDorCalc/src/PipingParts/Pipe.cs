/*
 * Sizes and prices a straight pipe length that runs into a manifold branch. CalcWeight takes the
 * outside diameter and wall thickness from the base fitting logic, adds the drop length into the
 * manifold to the length between welds, and weighs the result. CalcCost reuses that weight and
 * prices it by material.
 */
using System;
using System.Collections.Generic;

namespace ValmeDor.Calc.PipingParts
{
    internal class Pipe : PipeFitting
    {
        internal Pipe(Material matName, Lining lining, double nominalSize, double designPress, double designTemp, double minLengthBetweenWelds, double corrAllow, HeatExchanger heatExchanger)
            : base(matName, nominalSize, designPress, designTemp, corrAllow)
        {
            LengthBetweenWelds = minLengthBetweenWelds;
            HeatExch = heatExchanger;
            Lining = lining;
            Name = "Pipe";
        }

        internal double LengthPurchased { get; set; }
        internal double LengthBetweenWelds { get; set; }
        internal double Schedule { get; set; }
        internal double ManifoldDiam { get; set; }
        internal double LengthIntoBranch { get; set; }

        public override string MetricFinishedDimensions => string.Format("{0} DN x {1} LG.", PipeStandardConverter.Convert(NominalSize, "DN"), LengthPurchased.ToMm(0));
        public override string UsFinishedDimensions => string.Format("{0} NPS x {1} LG.", NominalSize, LengthPurchased.ToInch());

        internal override void CalcCost()
        {
            // Weight is only calculated when none exists yet, so an earlier CalcWeight result is
            // reused.
            if (WeightRoughPerExch == 0)
                CalcWeight();

            double pipingMatCost = Material.GetPipingMatCost(NominalSize.Value);

            CostCalcSingle = (WeightRoughSingle * pipingMatCost).GetValueOrDefault();
        }

        internal override void CalcWeight()
        {
            CalcOutsidediam();
            CalcThickness();

            if (Thickness == null)
                return;

            // InsideDiameter plus one wall thickness is the mean pipe diameter used for the
            // intersection drop.
            LengthIntoBranch = OptimizerMath.CylinderIntersectionDropLength(ManifoldDiam, InsideDiameter + Thickness.Value);
            LengthPurchased = LengthIntoBranch + LengthBetweenWelds;
            FlowLengthFeet = LengthPurchased / 12;
            CalcWeightWithoutThicknessCalc();
        }

        protected void CalcWeightWithoutThicknessCalc()
        {
            var odHat = InsideDiameter + 2 * Thickness;
            // Annulus area times length times density; e.g. ID 10 and thickness 0.5 give (121 −
            // 100) × π/4 ≈ 16.5 square inches of wall per inch of length.
            WeightRoughSingleCalc = ((odHat * odHat) - (InsideDiameter * InsideDiameter)) * LengthPurchased * Math.PI / 4 * this.Material.Density;
            // With a branch insertion, finished weight keeps the share of rough weight for half
            // the insertion plus the length between welds.
            if (LengthIntoBranch == 0)
                WeightFinishedSingleCalc = WeightRoughPerExch;
            else
                WeightFinishedSingleCalc = ((WeightRoughPerExch * (LengthIntoBranch / 2 + LengthBetweenWelds)) / LengthPurchased);
        }
    }
}
