/*
 * Gives a flat estimate for louver actuators. Each actuator weighs 75 lb and costs 5125 by
 * default. Cost per exchanger is that price times the count, so 4 actuators cost 20500. A null
 * price or count makes the cost zero. The louver location property is stored but is not read by
 * either calculation.
 */
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc.AirCoolerParts
{
    public class LouverActuator : Part
    {
        public double? CostPerActuator { get; set; } = 5125;

        public double? WeightPerActuator { get; set; } = 75;

        public override string MetricFinishedDimensions => "";

        public override string UsFinishedDimensions => "";

        public override PartProcurementForm ProcurementForm => PartProcurementForm.Unspecified;

        public AirCoolerLouverLocation AirCoolerLouverLocation { get; set; }

        internal override void CalcWeight()
        {
            this.SetUserDefinedProperties();
            WeightFinishedSingleCalc = WeightPerActuator;
            WeightRoughSingleCalc = WeightFinishedSingle;
        }

        internal override void CalcCost()
        {
            var costPerActuator = CostPerActuator;
            var partCount = PartCountPerExch;
            var partCountDouble = (double?)partCount;
            var cost = costPerActuator * partCountDouble;
            CostCalcPerExch = cost ?? 0;
        }
    }
}
