/*
 * Sizes and prices an electric start-up space heater for an air cooler. CalcWeight works out a
 * duty for one heater from three inputs: the surface of a bay-sized box, the rise from outside to
 * plenum temperature, and the heater count. It then sets the weight from that duty. CalcCost reads
 * the same duty, so unless an input duty is given it needs CalcWeight to have run first.
 */
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc.AirCoolerParts
{
    /// <summary>
    /// Air cooler heater, electric, to warm air before tubes start flowing
    /// </summary>
    public class StartupSpaceHeater : Part
    {
        public override string Name { get; set; } = "Start-up Space heater";
        public override string MaterialSpec => "Carbon Steel";

        /// <summary>
        /// Air temp inside the air bays
        /// </summary>
        public double? DesignPlenumTemp { get; set; } = 40;

        /// <summary>
        /// Outside temp design
        /// </summary>
        public double? DesignOutsideTemp { get; set; } = -20;

        public override string Id => "startup_space_heater";

        /// <summary>
        /// Both dimension strings show the Description text of the service, or an empty string when
        /// it has none.
        /// </summary>
        public override string MetricFinishedDimensions => Service.Description() ?? "";
        public override string UsFinishedDimensions => Service.Description() ?? "";

        /// <summary>
        /// An input duty, when set, overrides the calculated one.
        /// </summary>
        public double? DutyBtuPerHour_SingleHeater => DutyBtuPerHourInput_SingleHeater ?? DutyBtuPerHourCalc_SingleHeater;
        public double? DutyBtuPerHourInput_SingleHeater { get; set; }
        public double? DutyBtuPerHourCalc_SingleHeater { get; set; }
        public override PartProcurementForm ProcurementForm => PartProcurementForm.Unspecified;
        public AirCoolerStartupHeaterService Service { get; internal set; }

        internal override void CalcWeight()
        {
            this.SetUserDefinedProperties();
            var acool = HeatExch as AirCooler;
            if (PartCountPerExch == null)
                PartCountPerExch = 4;
            // This adds the six faces of a box that is tube straight length by bay width by bay
            // height. For 30, 10 and 5 it gives 600 + 300 + 100 = 1000.
            var partVolBay = 2.0 * acool.Bundle.Tubes.StraightLength * acool.LayoutBayWidthCalc +
                2.0 * acool.Bundle.Tubes.StraightLength * acool.LayoutBayHeightCalc +
                2.0 * acool.LayoutBayWidthCalc * acool.LayoutBayHeightCalc;
            var partVol = 1.5 * partVolBay;
            // The rise is clamped at zero so that a warmer outside design never gives a negative
            // duty. The defaults give 40 - (-20) = 60.
            var airDeltaTduty = NullMath.Max(0.0D, DesignPlenumTemp - DesignOutsideTemp); // F
            // Continuing the example, 1.5 × 1000 × 60 / 144 = 625, which the default 4 heaters
            // split as 156.25 each.
            var dutyPerBay = partVol * airDeltaTduty * 1 / 144D; //BTU/hr
            DutyBtuPerHourCalc_SingleHeater = dutyPerBay / PartCountPerExch;

            // Rough
            var weightRough = 150.0;
            var weightElectric = 1.32 * DutyBtuPerHour_SingleHeater;
            var weightFinished = weightElectric / 1000;
            WeightFinishedSingleCalc = weightRough + weightFinished;
            WeightRoughSingleCalc = WeightFinishedSingle;
        }

        internal override void CalcCost()
        {
            double priceNema4x = 3500;
            double costPerKW = 73.30;
            // With a duty of 156.25, this adds 73.30 × 156.25 / 1000 ≈ 11.45 to the fixed 3500. A
            // null duty makes the whole cost null.
            double? priceElectric = costPerKW * DutyBtuPerHour_SingleHeater / 1000D;

            CostCalcSingle = priceNema4x + priceElectric;
        }
    }
}
