using System;
using System.Linq;

namespace ValmeDor.Calc
{
    /// <summary>
    /// A user-priced event repeated over the evaluation period.
    /// </summary>
    public class UserDefinedEvent : OperatingEvent
    {
        /// <summary>
        /// User input of event cost.
        /// </summary>
        public double EventCost { get; set; }

        public bool RepeatEvent { get; set; }
        
        /// <summary>
        /// Cost and or weight occurs over the evaluation period at this increment.
        /// </summary>
        public double EventPeriod { get; set; }

        /// <summary>
        /// Calculated
        /// Per exchanger.
        /// Calculated number per exchanger on the evaluation period.  It may not be user adjusted
        /// </summary>
        public int EventCount { get; set; }

        internal override void Calculate(HeatExchanger heatExchanger)
        {
            // A non-positive period is logged as invalid input but calculation still goes on.
            if (EventPeriod <= 0) heatExchanger.Messages.InvalidInput.Add($"Period of {EventPeriod} is invalid.  Revise the period for {Name}.");

            DurationYears = Math.Max(heatExchanger.EvaluationPeriodYears - StartDelay, 0);

            // Same counting rule as part replacement: one event at the start delay plus one per
            // full period left.
            EventCount = Convert.ToInt16(RepeatEvent && EventPeriod > 0 ? Math.Truncate(1 + DurationYears / EventPeriod) : 1);
            if (heatExchanger.EvaluationPeriodYears < StartDelay) EventCount = 0;

            // Cost is per occurrence, so the total is cost times the count, and 0 when the event
            // starts after the evaluation period.
            TotalCost = EventCost * EventCount;
        }
    }
}
