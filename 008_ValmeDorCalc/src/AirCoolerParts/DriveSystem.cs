/*
 * Estimates the weight and cost of one fan drive. Weight grows exponentially with bay width, with
 * fixed additions for induced draft and for the drive type. Cost is the rough weight times a steel
 * price, plus a minimum charge, scaled by the shop site factor, plus a per-horsepower addition for
 * gear or belt drives. `CalcWeight` must precede `CalcCost`, which prices `WeightRoughSingle`. The
 * motor's rated horsepower must already be set, as the structure assembly's `Initialize` does.
 */
using ValmeDor.Calc.Enums;
using System;
using System.Collections.Generic;

namespace ValmeDor.Calc.AirCoolerParts
{
    public class DriveSystem : AirCoolerStructuralSteelPart
    {
        public override string Id => "air_cooler_drive";

        public override string MetricFinishedDimensions => FanDriveType.Description().ToUpper();

        public override string UsFinishedDimensions => FanDriveType.Description().ToUpper();

        public override String MaterialSpec => "";

        public override PartProcurementForm ProcurementForm => PartProcurementForm.Unspecified;

        public override Double? SteelCostPerLb { get; set; } = 2.6;

        public override Double? MinimumCost { get; set; } = 1500.0;

        public override String Name { get; set; } = "Drive System";

        public FanDriveType FanDriveType { get; set; }

        internal override void CalcWeight()
        {
            var airCooler = HeatExch as AirCooler;
            SetUserDefinedProperties();

            // Base weight = 540 × e^(0.0662 × bay width in ft); for example, a 10 ft bay gives 540
            // × 1.94 ≈ 1047 lb.
            double calculation_value = 540 * Math.Exp(0.0662 * AirCooler.BayWidthFeetExcludingDucts);
            WeightFinishedSingleCalc = calculation_value;

            // Additions stack: an induced-draft gear drive on a 10 ft bay weighs about 1047 + 420
            // + 675 = 2142 lb.
            if (airCooler.FanArrangement == FanArrangement.InducedDraft)
                WeightFinishedSingleCalc += 420;

            if (FanDriveType == FanDriveType.Belt)
                WeightFinishedSingleCalc += 100;

            if (FanDriveType == FanDriveType.Gear)
                WeightFinishedSingleCalc += 675;

            if (FanDriveType == FanDriveType.DirectMotor)
                WeightFinishedSingleCalc += 675;

            // The rough weight is set equal to the finished weight for this part.
            WeightRoughSingleCalc = WeightFinishedSingle;
        }

        internal override void CalcCost()
        {
            var airCooler = HeatExch as AirCooler;
            var _workCost = WeightRoughSingle * SteelCostPerLb;

            var costSingle = _workCost + MinimumCost;
            // When no heat exchanger is attached, the shop factor defaults to 1.0.
            var costCalc = costSingle * (HeatExch?.ShopSite.StructuralSteelMaterialFactor ?? 1.0);
            CostCalcSingle = costCalc.GetValueOrDefault();

            // Gear adds 107 per rated hp plus 491: 75 hp adds 8516. Belt adds 7 per hp plus 221:
            // 20 hp adds 361. `DirectMotor` gets no addition.
            if (FanDriveType == FanDriveType.Gear)
            {
                double costAddHorsePower = 107;
                var valAddHorsePower = costAddHorsePower * airCooler.Structure.Motor.RatedHorsePower;
                double costAddOther = 491;
                var valAddOther = valAddHorsePower + costAddOther;
                var newValue = CostCalcSingle + valAddOther;
                CostCalcSingle = newValue;
            }

            if (FanDriveType == FanDriveType.Belt)
            {
                double costAddHorsePower = 7;
                var valAddHorsePower = costAddHorsePower * airCooler.Structure.Motor.RatedHorsePower;
                double costAddOther = 221;
                var valAddOther = valAddHorsePower + costAddOther;
                var newValue = CostCalcSingle + valAddOther;
                CostCalcSingle = newValue;
            }
        }
    }
}
