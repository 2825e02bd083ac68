/*
 * Models the air cooler bundle frame. It holds the side frame dimensions, derives the frame height
 * from tube rows and the number of tube supports from the maximum unsupported span, then estimates
 * the finished weight. That weight is the sum of the side frames, cross beams picked from a fixed
 * table, tubesheet facing and a per-row allowance. `CalcTubeSupportCount` must run before
 * `CalcWeight`, because the weight multiplies by `TubeSupportCount`. The height comes from
 * `SideFrameHeightInput` when set, otherwise from `CalcHeight`.
 */
using System;
using System.Linq;
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc.AirCoolerParts
{
    public class BundleFrame : AirCoolerStructuralSteelPart
    {
        /// <summary>
        /// Ordered candidate tube support beams. `CalcWeight` picks one by index from a size score,
        /// so changing the order or count changes which beam each score selects.
        /// </summary>
        private static StructuralBeam[] TubeSupportBeams { get; } =
            new StructuralBeam[]
            {
                new StructuralBeam()
                {
                    Name = "S3 x 5.7",
                    Height = 3.0,
                    LbfPerFoot = 5.7,
                },
                new StructuralBeam()
                {
                    Name = "S4 x 7.7",
                    Height = 3.0,
                    LbfPerFoot = 7.7,
                },
                new StructuralBeam()
                {
                    Name = "W4 x 13",
                    Height = 3.0,
                    LbfPerFoot = 13.0,
                },
                new StructuralBeam()
                {
                    Name = "W6 x 12",
                    Height = 3.0,
                    LbfPerFoot = 12.0,
                },
                new StructuralBeam()
                {
                    Name = "W6 x 16",
                    Height = 3.0,
                    LbfPerFoot = 16.0,
                },
                new StructuralBeam()
                {
                    Name = "W8 x 15",
                    Height = 3.0,
                    LbfPerFoot = 15.0,
                },
                new StructuralBeam()
                {
                    Name = "S8 x 18.4",
                    Height = 3.0,
                    LbfPerFoot = 18.4,
                },
                new StructuralBeam()
                {
                    Name = "S10 x 25.4",
                    Height = 3.0,
                    LbfPerFoot = 25.4,
                },
            };

        public override string Id { get; set; }

        public override string Name { get; set; } = "Bundle Frame";

        public override string UsFinishedDimensions =>
            $"{SideFrameLength.ToInch()} x {SideFrameWidth.ToInch()} x {SideFrameHeight.ToInch()}";

        public override string MetricFinishedDimensions =>
            $"{SideFrameLength.ToMm()} x {SideFrameWidth.ToMm()} x {SideFrameHeight.ToMm()}";

        public override PartProcurementForm ProcurementForm => PartProcurementForm.Unspecified;
        /// <summary>
        /// A user-entered height overrides the calculated one.
        /// </summary>
        public Double? SideFrameHeight => SideFrameHeightInput ?? SideFrameHeightCalc;
        public Double? SideFrameHeightInput { get; set; }
        public Double? SideFrameHeightCalc { get; internal set; }
        public Double? SideFrameWidth { get; set; }
        public Double? SideFrameLength { get; set; }
        /// <summary>
        /// Side frame plate thickness in inches (5/16).
        /// </summary>
        public Double? SideFrameThickness { get; private set; } = 0.3125;
        public override String MaterialSpec => "Galvanized Steel";

        public Int32? TubeSupportCount { get; private set; }
        public Int32? TubeRows { get; set; }
        /// <summary>
        /// In inches: 72 in, i.e. 6 ft between supports.
        /// </summary>
        public Double? MaximumTubeUnsupportedSpan { get; set; } = 6 * 12;
        public StructuralBeam TubeSupportBeam { get; private set; }
        /// <summary>
        /// Frame height for a given number of tube rows: rows times row pitch plus the bottom and
        /// top clearances, e.g. 1 row at 2.5 in with 1 in and 1/8 in clearance gives 3.625 in.
        /// </summary>
        public void CalcHeight(int tubeRows, double rowPitch, double bottomClearance, double topClearance)
        {
            SideFrameHeightCalc = tubeRows * rowPitch + bottomClearance + topClearance;
        }

        /// <summary>
        /// Divides the tube length by the allowed span, rounds up, and never goes below 2: 200 / 72
        /// = 2.78 gives 3, and 100 / 72 gives 2.
        /// </summary>
        public void CalcTubeSupportCount(Double? tubeLengthBetweenTubesheets)
        {
            TubeSupportCount = Math.Max(
                (Int32)OptimizerMath.Ceiling(tubeLengthBetweenTubesheets / MaximumTubeUnsupportedSpan).Value,
                2);
        }

        internal override void CalcWeight()
        {
            // User-defined values are applied before any weight is computed.
            SetUserDefinedProperties();

            StructuralBeam GetTubeSupportBeam()
            {
                // Size score = 0.00712 × rows^0.578 × (width in ft)^2.171. For example, 4 rows and
                // a 120 in width give about 0.0159 × 148.3 ≈ 2.35, which selects
                // `TubeSupportBeams[2]`.
                var x = 0.00712271007773
                  * OptimizerMath.Pow(TubeRows, 0.577856386829);

                var z = OptimizerMath.Pow(SideFrameWidth / 12.0, 2.17139061816);

                var iiieAdd = (x * z);

                // Each whole unit of score moves one entry up the table; a score of 7 or more
                // takes the last beam.
                if (iiieAdd < 1.0)
                    return TubeSupportBeams[0];
                if (iiieAdd < 2.0)
                    return TubeSupportBeams[1];
                if (iiieAdd < 3.0)
                    return TubeSupportBeams[2];
                if (iiieAdd < 4.0)
                    return TubeSupportBeams[3];
                if (iiieAdd < 5.0)
                    return TubeSupportBeams[4];
                if (iiieAdd < 6.0)
                    return TubeSupportBeams[5];
                if (iiieAdd < 7.0)
                    return TubeSupportBeams[6];
                return TubeSupportBeams[7];
            }

            var airCooler = HeatExch as AirCooler;

            // 1i
            var sideFrameSection = 2.0 * (SideFrameHeight + 3.0) * SideFrameThickness;
            // The section is two side plates, each (height + 3) in deep times the plate thickness;
            // 0.284 is the density of steel in lb/in³.
            var sideFrameWeight = sideFrameSection * airCooler.Bundle.Tubes.StraightLength * 0.284;

            // 1iii
            TubeSupportBeam = GetTubeSupportBeam();

            // 1iv
            var a = TubeSupportCount + 0.0;
            // Beam weight is support count × lb/ft, divided by 12 to get lb/in, times the frame
            // width. Facing uses integer division: 3 supports × 10 / 12 gives 2, which is then
            // multiplied by the width. The row term is 30 lb per row plus 50, and g is a factor of
            // 1. The final weight is (side frames + beams + facing + row term) × g.
            var b = a * (TubeSupportBeam.LbfPerFoot);

            // 1v
            var c = b / 12.0;

            // 1vi
            var d = c * SideFrameWidth;

            // 1vii
            var tubesheetFacingCount = TubeSupportCount * 10 / 12;

            // 1viii
            var e = tubesheetFacingCount * SideFrameWidth;

            // 1ix
            var f = ((30 * (TubeRows)) + 50);

            // 1x
            var g = 1.0;


            var xi = (SideFrameHeight * 1.74) + 8.72;

            // 1xiii
            var k = (2.0 * xi);

            // 1xiv
            var l = k * (airCooler.Bundle.Tubes.StraightLengthFeet);

            var xvii = (-2.93 + 4.31 * (airCooler.Bundle.Tubes.OutsideDiameter) + 2.28 * (airCooler.Bundle.TubeRows)) * airCooler.Bundle.Tubes.StraightLengthFeet;


            WeightFinishedSingleCalc = l + xvii;

            // 1xx
            WeightFinishedSingleCalc = (sideFrameWeight + d + e + f) * g;
        }
    }
}
