using ValmeDor.Calc.Enums;
using ValmeDor.Data;
using System;
using System.Linq;

namespace ValmeDor.Calc
{
    /// <summary>
    /// Specifies a loss event.
    /// </summary>
    public class LossEvent : OperatingEvent
    {
        /// <summary>
        /// The additional days that equipment is offline over the cycle, Day.
        /// </summary>
        public double OfflineDays { get; set; }

        /// <summary>
        /// The cost of the loss event, US$/Day.
        /// </summary>
        public double CostPerDay { get; set; }

        /// <summary>
        /// If true, another event will occur at a fixed duration after this one
        /// </summary>
        public bool IsRepeating { get; set; }

        /// <summary>
        /// The total number of times this event will be incurred over the specified period.
        /// </summary>
        public int EventCount { get; set; }

        /// <summary>
        /// If IsRepeating is true, specifies the amount of time between event occurrences.
        /// </summary>
        public double Period { get; set; }

        /// <summary>
        /// Calculates the total operating cost of the additional loss during the heat exchanger's evaluation period.
        /// </summary>
        internal override void Calculate(HeatExchanger heatExchanger)
        {
            // An invalid period is reported. A repeating event with such a period is then counted
            // once.
            if (Period <= 0)
                heatExchanger.Messages.InvalidInput.Add($"Period of {Period} is invalid.  Revise the period for {Name}.");

            // The duration is clamped at zero, so a late start still runs the calculation with
            // zero years.
            DurationYears = Math.Max(heatExchanger.EvaluationPeriodYears - StartDelay, 0);

            // Counts the event at the start plus one for each full period after it. For example,
            // 10 years with a 3-year period gives 1 + 3.33, truncated to 4. Convert.ToInt16 throws
            // OverflowException when the count is above 32767.
            EventCount = Convert.ToInt16(IsRepeating && Period > 0 ? Math.Truncate(1 + DurationYears / Period) : 1);
            // A clamped duration of zero would still count one occurrence, so a start after the
            // evaluation period is forced to zero occurrences here.
            if (heatExchanger.EvaluationPeriodYears < StartDelay) EventCount = 0;

            // calculate the TotalCost for this loss event, US$
            TotalCost = (CostPerDay * OfflineDays) * EventCount;
        } 
    }
}
