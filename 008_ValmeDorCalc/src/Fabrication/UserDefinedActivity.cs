/*
 * Prices a free-form activity as labor hours times rate plus subcontract cost, with actual values
 * overriding estimates: 10 hours at 50 plus 200 gives 700. Missing hours or subcontract cost count
 * as 0, but a missing rate makes Price null.
 */
namespace ValmeDor.Calc.Fabrication
{
    public class UserDefinedActivity
    {
        public string Id { get; set; }
        public virtual string Description { get; set; }

        public double? LaborRate { get; set; }
        public double? Price => (LaborHours ?? 0) * LaborRate + (PriceSubcontract ?? 0);
        public double? PriceSubcontractEstimated { get; set; }
        public double? PriceSubcontractActual { get; set; }
        public double? PriceSubcontract => PriceSubcontractActual ?? PriceSubcontractEstimated;
        public double? LaborHours => LaborHoursActual ?? LaborHoursEstimated;
        public double? LaborHoursEstimated { get; set; }
        public double? LaborHoursActual { get; set; }
    }
}
