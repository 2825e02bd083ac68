/*
 * Models a vibration switch with fixed figures. Each unit weighs 4 finished and rough, costs 682,
 * and has no dimension text. CalcWeight applies user-defined properties before setting the
 * weights.
 */
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc.AirCoolerParts
{
    public class VibrationSwitch : Part
    {
        public override string Id
        {
            get
            {
                return "vibration_switch";
            }
        }

        public override string Name { get; set; } = "Vibration Switch";

        public override string MetricFinishedDimensions
        {
            get
            {
                return "";
            }
        }

        public override string UsFinishedDimensions
        {
            get
            {
                return "";
            }
        }

        public override PartProcurementForm ProcurementForm
        {
            get
            {
                return PartProcurementForm.Unspecified;
            }
        }

        internal override void CalcWeight()
        {
            SetUserDefinedProperties();

            WeightFinishedSingleCalc = 4;
            WeightRoughSingleCalc = WeightFinishedSingle;
        }

        internal override void CalcCost()
        {
            // Cost scales with the count per exchanger: 3 switches give 2046. A null count gives a
            // cost of 0.
            int? cost = 682 * PartCountPerExch;
            CostCalcPerExch = cost ?? 0;
        }
    }
}
