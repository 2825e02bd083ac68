/*
 * Contract for long baffle length, thickness and width inputs, all nullable.
 */
namespace ValmeDor.ViewModels
{
    public interface IXsLongBaffle
    {
        double? LengthInput { get; set; }
        double? ThicknessInput { get; set; }
        double? WidthInput { get; set; }
    }
}
