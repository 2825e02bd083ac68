/*
 * Sizes the louver frames of an air cooler and derives area, weight and cost from those sizes.
 * CalcWeight picks the frame width, length and count per exchanger, measured in inches. The choice
 * depends on whether the cooler uses external hot air recirculation and, if so, on the louver
 * location. Area, weight and the dimension strings all follow from those values. CalcCost uses the
 * area and count that CalcWeight stores, so it must run afterwards.
 */
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc.AirCoolerParts
{
    public class Louvers : Part
    {
        public override string Id { get; set; } = "louvers";
        public override string Name { get; set; } = "Louvers";
        public override string MaterialSpec => "Galvanized Steel";
        /// <summary>
        /// The area is converted from ft² to m² by 0.09290304 and multiplied by the part count
        /// before rounding.
        /// </summary>
        public override string MetricFinishedDimensions => string.Format("{0} x {1} - {2} m² per bay", this.FrameWidth.ToMm(0), this.FrameLength.ToMm(0), (this.AreaFeetSquared * 0.09290304 * this.PartCountPerExch).Rnd(1));
        /// <summary>
        /// The US string rounds the area per louver first and then multiplies by the part count.
        /// </summary>
        public override string UsFinishedDimensions => string.Format("{0} x {1} - {2} ft² per bay", this.FrameWidth.ToInch(-1), this.FrameLength.ToInch(-1), (this.AreaFeetSquared.Rnd(1) * this.PartCountPerExch));
        public override PartProcurementForm ProcurementForm => PartProcurementForm.Unspecified;
        public double? AreaFeetSquared { get; private set; }
        public AirCoolerLouverLocation AirCoolerLouverLocation { get; set; }
        /// <summary>
        /// Cost per ft² of louver area, used by CalcCost together with MinimumCost.
        /// </summary>
        public double? CostPerAreaFeetSquared { get; set; } = new double?(12.5);
        /// <summary>
        /// MinimumCost is added to every louver's cost rather than serving as a floor.
        /// </summary>
        public double? MinimumCost { get; set; } = new double?((double)400);
        public double? WeightPerAreaFeetSquared { get; set; } = new double?(5.5);
        public double? FrameHeight => this.FrameHeightInput ?? this.FrameHeightCalc;
        public double? FrameHeightInput { get; set; }
        public double? FrameHeightCalc { get; private set; } = new double?((double)4);
        public double? FrameWidth { get; set; }
        public double? FrameLength { get; set; }
        public double? FrameWidthClearance { get; set; } = new double?((double)2);

        internal override void CalcWeight()
        {
            this.SetUserDefinedProperties();
            AirCooler heatExch = this.HeatExch as AirCooler;
            // The three location checks below are independent. A location that matches none of
            // them leaves width, length and count at their previous values.
            if (heatExch.WinterizationType == WinterizationType.ExternalHotAirRecirculation)
            {
                if (this.AirCoolerLouverLocation == AirCoolerLouverLocation.Bundle)
                {
                    // Clearance is taken off both sides of the bundle side frame, so a 98 in frame
                    // with 2 in clearance gives a 94 in louver.
                    this.FrameWidth = heatExch.Bundle.BundleFrame.SideFrameWidth - 2.0 * this.FrameWidthClearance;
                    this.FrameLength = heatExch.Structure.SupportStructure.ColumnSpacingLength + heatExch.Structure.SupportStructure.ColumnWidth;
                    this.PartCountPerExch = new int?(heatExch.Bundle.BundlesPerBay);
                }
                if (this.AirCoolerLouverLocation == AirCoolerLouverLocation.Duct)
                {
                    // The top plenum height is converted from feet to inches.
                    this.FrameWidth = heatExch.ExternalHotAirRecirculationAssembly.TopPlenumHeightFeet * 12.0;
                    this.FrameLength = heatExch.Structure.SupportStructure.ColumnSpacingLength + heatExch.Structure.SupportStructure.ColumnWidth;
                    // A duct over one side needs one louver; any other duct type gets two.
                    this.PartCountPerExch = new int?(heatExch.ExternalHotAirRecirculationAssembly.AirRecirculationDuctType == AirRecirculationDuctType.OverOneSide ? 1 : 2);
                }
                if (this.AirCoolerLouverLocation == AirCoolerLouverLocation.Inlet)
                {
                    // The inlet louver spans the bay width in inches minus 6.
                    this.FrameWidth = new double?(heatExch.BayWidthFeetExcludingDucts * 12.0 - 6.0);
                    this.FrameLength = heatExch.Structure.HeightFeet * 12.0;
                    this.PartCountPerExch = new int?(2);
                }
            }
            else
            {
                this.FrameWidth = heatExch.Bundle.BundleFrame.SideFrameWidth - 2.0 * this.FrameWidthClearance;
                double tubeLength = heatExch.Bundle.Tubes.StraightLengthFeet;
                this.FrameLength = new double?(tubeLength * 12.0);
                this.PartCountPerExch = new int?(heatExch.Bundle.BundlesPerBay);
            }

            // Inches squared divided by 144 gives ft². For example, 94 × 240 / 144 ≈ 156.67 ft²,
            // which weighs 156.67 × 5.5 ≈ 861.7.
            this.AreaFeetSquared = this.FrameWidth * this.FrameLength / 144.0;
            this.WeightFinishedSingleCalc = this.AreaFeetSquared * this.WeightPerAreaFeetSquared;
            this.WeightRoughSingleCalc = this.WeightFinishedSingle;
        }

        internal override void CalcCost()
        {
            // Cost per exchanger is (area × rate + minimum) × count. For example, (156.67 × 12.5 +
            // 400) × 2 ≈ 4716.7. If any input is missing, the cost becomes 0.
            double? cost = (this.AreaFeetSquared * this.CostPerAreaFeetSquared + this.MinimumCost) * this.PartCountPerExch;
            this.CostCalcPerExch = new double?(cost.GetValueOrDefault());
        }
    }
}
