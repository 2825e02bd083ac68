/*
 * Contract for seal rod quantity per exchanger and diameter input.
 */
namespace ValmeDor.ViewModels
{
    public interface IXsSealRod
    {
        int? QuantityPerExch { get; set; }
        double? DiameterInput { get; set; }
    }
}
