/*
 * Contract for a distribution belt's nullable length and radial clearance.
 */
namespace ValmeDor.ViewModels
{
    public interface IXsDistributionBelt
    {
        double? Length { get; set; }
        double? RadialClearance { get; set; }
    }
}
