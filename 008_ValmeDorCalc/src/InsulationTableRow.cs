/*
 * One table row of optional values: maximum temperature, nominal size and insulation thickness.
 */
namespace ValmeDor.Calc
{
    public class InsulationTableRow
    {
        public double? MaxTemp { get; set; }

        public double? NominalSize { get; set; }

        public double? InsulationThickness { get; set; }
    }
}
