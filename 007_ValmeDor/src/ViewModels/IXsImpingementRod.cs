/*
 * Contract for impingement rod quantity and diameter inputs, both nullable.
 */
namespace ValmeDor.ViewModels
{
    public interface IXsImpingementRod
    {
        int? QuantityInput { get; set; }
        double? DiameterInput { get; set; }
    }
}
