/*
 * Declares the members a weld exposes, all results nullable, and a three-level radiography scale
 * with None at zero.
 */
namespace ValmeDor.Calc.Fabrication
{
    /// <summary>
    /// Represents a single pass weld
    /// </summary>
    public interface IWeld
    {
        int WeldingProcessNumber { get; set; }

        double? Volume { get; }

        double? Weight { get; }
        double? MaterialCost { get; }
    }

    public enum RadiographyLevel
    {
        None,
        Spot,
        Full
        
    }
}
