/*
 * Holds one fabrication activity and its pricing inputs. Labor rate, labor hours and subcontract
 * price each have a hold value that, when set, overrides the default or calculated value. Price
 * combines the effective values.
 */
using ValmeDor.Calc.Entities;
using System.Collections.Generic;

namespace ValmeDor.Calc.Fabrication
{
    public class Activity
    {
        public string Id { get; set; }
        public PartAssembly PartAssembly { get; set; }
        public OperationResult OperationResult { get; set; }
        public JoiningWeldBase Weld { get; set; }
        public WeldOverlay WeldOverlay { get; set; }
        public SpreadsheetCalc SpreadsheetCalc { get; set; }
        public SpreadsheetActivity SpreadsheetActivity { get; set; }
        public string Name { get; set; }
        public List<Part> Parts { get; internal set; }
            = new List<Part>();

        public string LegacyCategoryForAirCoolers { get; set; }

        public double? LaborRate => LaborRateHold ?? LaborRateDefault;

        public double? LaborRateDefault { get; set; }

        public double? LaborRateHold { get; set; }

        public double? Price
        {
            get
            {
                // Missing hours count as zero, but a null rate makes Price null even when there is
                // a subcontract price. For example, 10 hours at a rate of 50 plus a subcontract of
                // 200 gives 700.
                double? price = (LaborHours ?? 0) * LaborRate;
                double subcontractPrice = PriceSubcontract ?? 0;

                return price + subcontractPrice;
            }
        }

        public double? PriceSubcontractCalculated { get; set; }
        public double? PriceSubcontractHold { get; set; }

        public double? PriceSubcontract => 
            PriceSubcontractHold ?? PriceSubcontractCalculated;

        public double? LaborHours => LaborHoursHold ?? LaborHoursCalculated;
        public double? LaborHoursCalculated { get; set; }
        public double? LaborHoursHold { get; set; }
    }
}
