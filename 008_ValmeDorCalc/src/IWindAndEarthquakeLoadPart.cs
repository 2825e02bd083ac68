/*
 * Wind and insulation values for a part, held as nullable doubles. The multiplier and the
 * insulation thickness and density can be set, while the other four properties are get-only and
 * may be null.
 */
namespace ValmeDor.Calc
{
    public interface IWindAndEarthquakeLoadPart
    {
        double? WindDiameterMultiplier { get; set; }
        double? WindDiameterIncludingMultiplier { get; }

        double? ProjectedWindArea { get; }

        double? InsulationThickness { get; set; }
        double? InsulationDensity { get; set; }
        double? InsulationWeight { get; }

        double? TensileJointEfficiency { get; }
    }
}
