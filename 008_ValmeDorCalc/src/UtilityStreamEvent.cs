/*
 * Costs a utility stream over the evaluation period after the start delay: a one-time charge on
 * duty plus a recurring charge on duty-hours, and the same for emissions. Any null input makes the
 * lifted arithmetic, and so the total, null.
 */
using System;
using System.Linq;

namespace ValmeDor.Calc
{
    public class UtilityStreamEvent : OperatingEvent
    {
        public double? OnStreamDaysPerYear { get; set; } = 360;

        public double? Duty_MMBtuPerHour { get; set; }
        public double? InitialCostPerMMBtuPerHour { get; set; }
        public double? RecurringCostPerMMBtu { get; set; }
        public double? InitialEmissionsPerMMBtuPerHour { get; set; }
        public double? RecurringEmissionsPerMMBtu { get; set; }
        public double? RecurringEmissionsFactorQuantity { get; private set; }

        internal override void Calculate(HeatExchanger heatExchanger)
        {
            DurationYears = Math.Max(heatExchanger.EvaluationPeriodYears - StartDelay, 0);

            // Example: duty 10, initial 100, recurring 5, 360 days and 10 years give 1000 +
            // 4,320,000.
            TotalCost = InitialCostPerMMBtuPerHour * Duty_MMBtuPerHour + RecurringCostPerMMBtu * Duty_MMBtuPerHour * 24 * OnStreamDaysPerYear * DurationYears;
            RecurringEmissionsFactorQuantity = Duty_MMBtuPerHour * 24 * OnStreamDaysPerYear * DurationYears;
            TotalEmissions = RecurringEmissionsFactorQuantity * RecurringEmissionsPerMMBtu + InitialEmissionsPerMMBtuPerHour * Duty_MMBtuPerHour;
        }
    }
}
