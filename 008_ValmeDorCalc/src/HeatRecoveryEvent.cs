using ValmeDor.Calc.Enums;
using ValmeDor.Data;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection.Emit;
using System.Xml.Serialization;

namespace ValmeDor.Calc
{
    /// <summary>
    /// Specifies a heat recovery event.
    /// </summary>
    public class HeatRecoveryEvent : OperatingEvent
    {
        /// <summary>
        /// Gets or sets the number of expected days this exchanger will be on-stream per calendar year.  Default is 360.
        /// </summary>
        public double? OnStreamDaysPerYear { get; set; } = 360;

        /// <summary>
        /// The additional heat removal Duty, MMBtu/hr
        /// </summary>
        public double? Duty { get; set; }

        /// <summary>
        /// The value of the additional product recovered during the specified event, US$ / MMBtu.
        /// </summary>
        public double? RecoveredHeatValuePerMMBtu { get; set; }

        /// <summary>
        /// Defines the emissions of green-house gasses (CO2) per MMBtu, MTonnes per MMBtu.
        /// </summary>
        public double? EmissionsFactor { get; set; }

        /// <summary>
        /// The heat quantity to which the emissions factor is applied, MMBtu.
        /// </summary>
        public double? EmissionsFactorQuantity { get; set; }

        /// <summary>
        /// Calculates the total operating cost of the additional loss (or heat recovered) during the exchanger's evaluation period.
        /// </summary>
        internal override void Calculate(HeatExchanger heatExchanger)
        {
            // A StartDelay longer than the evaluation period gives zero duration rather than a
            // negative one. For example, 10 years minus a delay of 12 gives 0.
            DurationYears = Math.Max(heatExchanger.EvaluationPeriodYears - StartDelay, 0);

            // Duty is negated, so a positive recovered duty gives a negative cost, which is a
            // credit. For example, 2 MMBtu/hr × 5 US$/MMBtu × 24 × 360 days × 10 years gives
            // −864,000 US$. A null input makes the result null.
            TotalCost = (-Duty * RecoveredHeatValuePerMMBtu) * 24 * OnStreamDaysPerYear * DurationYears;            // [US$]

            // also compute the total emissions
            EmissionsFactorQuantity = (-Duty * 24 * OnStreamDaysPerYear * DurationYears);

            // The emissions quantity carries the same negative sign, so recovered heat gives
            // negative emissions.
            TotalEmissions = EmissionsFactor * EmissionsFactorQuantity;
        } 
    }
}
