/*
 * Sizes the galvanized sheet plenum between the fans and the bundle and estimates its weight.
 * CalcWeight first turns a Program plenum type into Box for induced draft or Transition otherwise.
 * CalcHeight then derives the height from the gaps around the fans and the dispersion angle.
 * Weight comes from the box surface area minus the fan openings. Length, Width, Fan and
 * SideFrameBottomToBundleCenterline must be set before CalcWeight, and the dimensions are in
 * inches.
 */
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc.AirCoolerParts
{
    public class Plenum : AirCoolerStructuralSteelPart
    {
        public override string Id => "air_cooler_plenum";
        public override string Name { get; set; } = "Plenum";

        public override string MetricFinishedDimensions => $"{Length.InToMeter()} x {Width.InToMeter()} x {Height.InToMeter()}";

        public override string UsFinishedDimensions => $"{Length.InToFt()} x {Width.InToFt()} x {Height.InToFt()}";

        public override PartProcurementForm ProcurementForm => PartProcurementForm.Unspecified;

        /// <summary>
        /// A user-entered height overrides the calculated one, both in the dimensions and in the
        /// area used for weight.
        /// </summary>
        public double? Height => HeightInput ?? HeightCalc;
        public double? HeightInput { get; set; }
        public double? HeightCalc { get; private set; } = 2;
        public double? HeightAPI { get; private set; }
        public double? Length { get; internal set; }
        public double? Width { get; internal set; }
        public double? FanToSideFrameDistance { get; private set; }
        public double? FanToTubesheetDistance { get; private set; }
        public Fan Fan { get; internal set; }
        public double? SideFrameBottomToBundleCenterline { get; internal set; }

        public override string MaterialSpec => "Galvanized Steel";

        public double? SheetThickness { get; private set; } = 0.08;

        public double? LastTubeCenterlineToFrameLength { get; private set; } = 1;

        public AirCoolerPlenumType AirCoolerPlenumType { get; set; }

        /// <summary>
        /// Despite the name, CalcHeight uses this value directly as the dispersion angle. At 45
        /// degrees the tangent is 1, so the required height equals the largest gap.
        /// </summary>
        public double MaximumDispersionAngleDegrees = 45;

        public double? DispersionAngleSideFrame { get; private set; }
        public double? DispersionAngleTubesheet { get; private set; }

        private void CalcHeight()
        {
            const double factorOfSafety = 3.0; // Engineering factor to take this calculation up to the bottom of the side frame and a margin

            //  Utilize dispersion angle
            var fanDiameter = Fan.OutsideDiameter ?? 0;
            // A null or zero fan count is treated as one, so the spacing divisor is at least 2.
            var fanCount = Fan.PartCountPerExch ?? 1;
            fanCount = System.Math.Max(fanCount, 1);
            var minimumDispersionAngleRadians = MaximumDispersionAngleDegrees * System.Math.PI / 180;
            // For example, a 240 in length with two 96 in fans gives (240 - 192) / 3 = 16 in
            // between fans and at each end.
            FanToTubesheetDistance = System.Math.Max(0, ((Length ?? 0) - fanDiameter * fanCount) / (fanCount + 1.0));  // plus 1 so we add empty space before the first fan and after the lat fan also.
            // For example, a 120 in width with a 96 in fan leaves 12 in on each side.
            FanToSideFrameDistance = System.Math.Max(0, ((Width ?? 0) - fanDiameter) / 2);
            var maxDistance = OptimizerMath.Max(FanToTubesheetDistance, FanToSideFrameDistance);
            var boxHeightToDisperseToAngle = maxDistance / System.Math.Tan(minimumDispersionAngleRadians);
            // Continuing the example with 6 in from the side frame bottom to the bundle
            // centerline: 16 - 6 + 3 = 13 in. A negative result is clamped to 0.
            HeightAPI = System.Math.Max(0, boxHeightToDisperseToAngle - (SideFrameBottomToBundleCenterline ?? 0) + factorOfSafety);
            // The rounded-up API height is combined with 30 through OptimizerMath.Max. This
            // becomes the height used unless HeightInput is set.
            HeightCalc = OptimizerMath.Max(30, OptimizerMath.Ceiling(HeightAPI));

            // These are the angles actually reached at the chosen height, measured to the nearest
            // tube. A distance of zero or less leaves them null.
            var distanceFromBottomToNearestTube = (HeightCalc ?? 0) + (SideFrameBottomToBundleCenterline ?? 0);
            DispersionAngleTubesheet = distanceFromBottomToNearestTube > 0
                ? System.Math.Atan((FanToTubesheetDistance ?? 0) / distanceFromBottomToNearestTube) * 180 / System.Math.PI
                : default(double?);
            DispersionAngleSideFrame = distanceFromBottomToNearestTube > 0
                ? System.Math.Atan((FanToSideFrameDistance ?? 0) / distanceFromBottomToNearestTube) * 180 / System.Math.PI
                : default(double?);
        }

        internal override void CalcWeight()
        {
            this.SetUserDefinedProperties();

            // Program is resolved only once. After this the type is Box or Transition, so later
            // calls keep it.
            if (AirCoolerPlenumType == AirCoolerPlenumType.Program)
            {
                if (this.AirCooler.FanArrangement == FanArrangement.InducedDraft)
                {
                    AirCoolerPlenumType = AirCoolerPlenumType.Box;
                }
                else
                {
                    AirCoolerPlenumType = AirCoolerPlenumType.Transition;
                }
            }


            CalcHeight();

            var plenumLightSteelPerteration = 0.033;
            var permetreterSheetMetal = 200;
            // The area is four side walls plus the top, minus the round fan openings. For example,
            // height 30, length 240, width 120 and two 96 in fans give 50400 - 14476 ≈ 35924.
            var plenumArea = 2 * Height * Length + 2 * Height * Width + Length * Width -
                             Fan.PartCountPerExch * FormatExtensions.Square(Fan.OutsideDiameter) * System.Math.PI / 4;
            // Continuing the example, 0.033 * (35924 + 200) ≈ 1192. A null term anywhere makes the
            // weight null.
            WeightFinishedSingleCalc = plenumLightSteelPerteration * (plenumArea + permetreterSheetMetal);
            WeightRoughSingleCalc = WeightFinishedSingle;
        }
    }
}
