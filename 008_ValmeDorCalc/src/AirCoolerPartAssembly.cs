/*
 * Adds labor price and labor hour totals, each summed over the assembly's activities.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;
using System.Linq;

namespace ValmeDor.Calc
{
    public class AirCoolerPartAssembly : PartAssembly
    {
        public double? LaborPriceTotal { get => Activities.Sum(x => x.Price); }
        public double? LaborHoursTotal { get => Activities.Sum(x => x.LaborHours); }
    }
}
