/*
 * Estimates the weight of a galvanized steel frame from the cooler's tube straight length, bay
 * height and a set width. The area is two end panels plus a duct surface, and it is multiplied by
 * a weight per square foot. The part must belong to an AirCooler, because the weight step reads
 * that cooler's bundle and layout.
 */
using ValmeDor.Calc.Enums;
using System.Windows;

namespace ValmeDor.Calc.AirCoolerParts
{
    public class ExternalHotAirRecirculationStructure : AirCoolerStructuralSteelPart
    {
        public override string Id => "external_hot_air_recirculation_frame";
        public override string Name { get; set; } = "External Hot Air Recirculation Structure";
        public override string MetricFinishedDimensions => "";
        public override string UsFinishedDimensions => "";
        public double? WidthFeet { get; set; }
        public double? AreaFeetSquared { get; private set; }
        public double? WeightPerFeetSquared { get; set; } = 12;
        public override PartProcurementForm ProcurementForm => PartProcurementForm.Unspecified;
        public override string MaterialSpec => "Galvanized Steel";

        internal override void CalcWeight()
        {
            SetUserDefinedProperties();

            var airCooler = HeatExch as AirCooler;

            // Two end panels, each the straight length times the bay height over 12; for example,
            // 30 × 120 / 12 × 2 = 600.
            var ends = (airCooler.Bundle.Tubes.StraightLengthFeet * airCooler.LayoutBayHeightCalc / 12) * 2;
            // A null WidthFeet makes this term, the area and the weights null.
            var uDucts = WidthFeet * airCooler.Bundle.Tubes.StraightLengthFeet;
            AreaFeetSquared = ends + uDucts;

            // With the example above and an 8 ft width, the area is 600 + 240 = 840, giving 840 ×
            // 12 = 10080.
            WeightFinishedSingleCalc = AreaFeetSquared * WeightPerFeetSquared;
            WeightRoughSingleCalc = WeightFinishedSingle;
        }
    }
}
