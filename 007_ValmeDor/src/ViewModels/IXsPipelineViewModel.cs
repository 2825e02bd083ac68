/*
 * Contract for pipeline inputs: main line length, and nozzle manifold diameter and inclusion.
 */
namespace ValmeDor.ViewModels
{
    public interface IXsPipelineViewModel
    {
        double? MainLineStraightLengthInput { get; set; }
        double? NozzleManifoldDiameterInput { get; set; }
        string IncludeNozzleManifold { get; set; }
    }
}
