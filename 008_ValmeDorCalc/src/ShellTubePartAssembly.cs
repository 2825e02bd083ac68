/*
 * Gives per-exchanger labor price and hours by summing the Price and LaborHours of every activity
 * in the assembly.
 */
using ValmeDor.Calc.Fabrication;
using ValmeDor.Data;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace ValmeDor.Calc
{
    public class ShellTubePartAssembly : PartAssembly
    {
        public double? LaborPricePerExch => Activities.Sum(x => x.Price);
        public double? LaborHoursPerExch => Activities.Sum(x => x.LaborHours);
    }
}
