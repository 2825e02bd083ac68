using ValmeDor.Calc.Enums;
using ValmeDor.Data;
using System;
using System.Linq;

namespace ValmeDor.Calc
{
    /// <summary>
    /// Describes the electrical power of a motor.
    /// </summary>
    public class MotorPowerEvent : OperatingEvent
    {
        /// <summary>
        /// The average power supplied to one motor under normal conditions, hp.
        /// </summary>
        public double? SingleMotorAvgPowerHP { get; set; }

        /// <summary>
        /// The average power supplied to the motors by the exchanger event, hp.
        /// </summary>
        public double? TotalMotorAvgPowerHP { get; set; }

        /// <summary>
        /// The electricity rate, $ / kW-hr.
        /// </summary>
        public double? ElectricityUnitPrice { get; set; }

        /// <summary>
        /// The motor turndown factor, specifies the minimum allowable power as a fraction of full power.
        /// </summary>
        public double? MotorTurndownFactor { get; set; }

        /// <summary>
        /// The resulting cost of electricity after calculation completes, US dollars / year.
        /// </summary>
        public double? CostPerYear { get; internal set; }

        /// <summary>
        /// Defines the emissions of green-house gasses (CO2) per kW-hr.
        /// </summary>
        public double? EmissionsFactor { get; set; }

        /// <summary>
        /// The electrical energy to which the emissions factor is applied, kW-hr.
        /// </summary>
        public double? EmissionsFactorQuantity { get; set; }

        /// <summary>
        /// Calculates the total cost of this event over the evaluation period of the heat exchanger.
        /// </summary>
        /// <param name="heatExchanger">The heat exchanger, which is cast if appropriate.</param>
        internal override void Calculate(HeatExchanger heatExchanger) 
        {
            // cast the heatExchanger as an AirCooler to get the required properties
            if (heatExchanger is AirCooler airCooler)
            {
                // verify proper input for motor turndown factor
                if (MotorTurndownFactor > 1 || MotorTurndownFactor <= 0)
                {
                    // Out-of-range factors are replaced with 0.8 on this instance itself, so the
                    // change persists into later calculations. A null factor fails both
                    // comparisons and is kept.
                    airCooler.Messages.InvalidInput.Add
                        ("Motor turndown factor cannot be less than zero or greater than one.  A value of 0.8 was used in the calculations");
                    MotorTurndownFactor = 0.8;
                }

                // Only AirCooler exchangers are calculated. For any other exchanger the results
                // are left unchanged.
                DurationYears = Math.Max(airCooler.EvaluationPeriodYears - StartDelay, 0);

                // convert the electric cost from $ / kW-hr to US$ per year:
                //        ... convert hp to kW, multiply by the unit price, then to US$ / day (24 hours), then to US$ / year (365 days)

                TotalMotorAvgPowerHP = SingleMotorAvgPowerHP * airCooler.ExchCount * airCooler.FansPerBay;

                // Converts horsepower to kilowatts. For example, 10 hp × 0.7457 gives 7.457 kW,
                // and at 0.1 US$/kW-hr that comes to 6,532 US$/yr over 8,760 hours.
                const double Hp2KW = 0.7457;         // [kW / hp]
                // Assumes continuous running for 365 days. This differs from the 360 on-stream
                // days that heat recovery uses by default.
                CostPerYear = TotalMotorAvgPowerHP * Hp2KW * ElectricityUnitPrice * 24 * 365;
                // The cost is the flat annual cost times the years, with no escalation over the
                // period.
                TotalCost = CostPerYear * DurationYears;                   // [US$] -- DO NOT ESCALATE

                // also compute the total emissions
                EmissionsFactorQuantity = TotalMotorAvgPowerHP * Hp2KW * 24 * 365 * DurationYears;
                // A null EmissionsFactor makes TotalEmissions null, even when the energy quantity
                // is known.
                TotalEmissions = EmissionsFactorQuantity * EmissionsFactor;
            }
        }

    }
}
