/*
 * Holds a named operating event's start delay, duration and optional cost and emissions totals;
 * derived types are expected to fill these in through the virtual Calculate hook.
 */
namespace ValmeDor.Calc
{
    public class OperatingEvent
    {
        public string Name { get; set; }
        public double StartDelay { get; set; }
        public string Id { get; set; }
        public double DurationYears { get; protected set; }
        public double? TotalCost { get; protected set; }
        public double? TotalEmissions { get; protected set; }

        /// <summary>
        /// This base version does nothing, so duration stays 0 and both totals stay null unless a
        /// subclass overrides it.
        /// </summary>
        internal virtual void Calculate(HeatExchanger heatExchanger)
        {
        }
    }
}
