/*
 * Three part contracts: an optional axial length, a near-head flag, and an expansion joint
 * exposing read-only spring rates and a CalculateSpringRates method.
 */
namespace ValmeDor.Calc.ShellTubeParts
{
    public interface IAxialLength
    {
        double? AxialLength { get; }
    }

    public interface IAxialNozzleParentPart
    {
        bool IsLocatedOnNearHead { get; }
    }

    public interface IExpansionJoint
    {
        double? SpringRateNew { get; }
        double? SpringRateCorroded { get; }
        double? Dj_inside_diameter_at_convolution_height { get; }
        string Name { get; }

        void CalculateSpringRates();
    }
}
