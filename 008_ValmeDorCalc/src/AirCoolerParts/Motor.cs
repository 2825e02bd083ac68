/*
 * Sizes an electric motor from a design horsepower. CalcWeight applies user-defined properties,
 * then rounds the design value up to a standard rating, and both weight and cost derive from that
 * rated value. CalcCost reads RatedHorsePower without computing it, so CalcWeight must run first.
 * The metric text converts the rated horsepower to kilowatts.
 */
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc.AirCoolerParts
{
    public class Motor : Part
    {
        public override string Id
        {
            get
            {
                return "motor";
            }
        }

        /// <summary>
        /// Standard ratings in ascending order. The rating search takes the first entry at or above
        /// 99% of the design horsepower, so the order matters.
        /// </summary>
        private static double[] stdMotors =
            new double[] { 1, 1.5, 2, 3, 5, 7.5, 10, 15, 20, 25, 30, 40, 50, 60, 75, 100, 125, 150 };

        public override string MetricFinishedDimensions
        {
            get
            {
                // Converts at 0.7457 kW per hp. A 10 hp rating gives 7.457 before Rnd is applied.
                return string.Format("{0} kW", OptimizerMath.Rnd(RatedHorsePower * 0.7457, 1));
            }
        }

        public override string UsFinishedDimensions
        {
            get
            {
                return string.Format("{0} hp", OptimizerMath.Rnd(RatedHorsePower, 1));
            }
        }

        public override PartProcurementForm ProcurementForm
        {
            get
            {
                return PartProcurementForm.Unspecified;
            }
        }

        /// <summary>
        /// Gets/sets the current enclosure type.
        /// </summary>
        public int EnclosureNumber { get; set; } = 1;

        /// <summary>
        /// Gets/sets the design motor horsepower.  Also known as the break horsepower.
        /// </summary>
        public double? DesignHorsePower { get; set; }

        public double? RatedHorsePower { get; private set; }

        public override string MaterialSpec
        {
            get
            {
                return string.Empty;
            }
        }

        public override string Name { get; set; } = "Motor";

        internal override void CalcWeight()
        {
            SetUserDefinedProperties();

            CalcRatedHorsePower();

            // Linear fit on the rated horsepower: 10 hp gives 12.776*10+59.742 = 187.502. A null
            // rating leaves the weight null.
            WeightFinishedSingleCalc = 12.776 * RatedHorsePower + 59.742;
            WeightRoughSingleCalc = WeightFinishedSingle;

            //"a" motor horsepower > design horsepower
            //https://en.wikipedia.org/wiki/Electric_motor#Motor_output

            // this is a rough average only!
            Emissions_Factor_Input = AirCoolerEmissionFactors.ElectricMotors;
        }

        internal override void CalcCost()
        {
            // Enclosure number 2 raises cost by half. At 10 hp with a factor of 1:
            // 1.5*(1012+469.11) = 2221.665.
            double? cost = (EscalationFactors.MotorFactor * (EnclosureNumber == 2 ? 1.5 : 1.0)) * (101.2 * RatedHorsePower + 469.11);
            double? totalCount = PartCountPerExch;
            // A null cost or a null count makes the per-exchanger cost 0.
            CostCalcPerExch = cost * totalCount ?? 0;
        }

        internal void CalcRatedHorsePower()
        {
            // The 1% allowance lets a slightly oversized design fit the next size down. 10.1 hp
            // becomes 9.999, which fits 10 rather than 15.
            double? totalHeadBreakHorsepower = DesignHorsePower * 0.99;

            // Starts from the design value, so a design above 150 hp keeps its own value. A null
            // design makes every comparison false, and the rating stays null.
            RatedHorsePower = DesignHorsePower;

            foreach (double stdMotorHorsePower in stdMotors)
            {
                if (totalHeadBreakHorsepower <= stdMotorHorsePower)
                {
                    RatedHorsePower = stdMotorHorsePower;
                    break;
                }
            }
        }
    }
}
