/*
 * Plain holder of three auto-properties, named like three PipeLineViewModel properties, with no
 * change notification.
 */
namespace ValmeDor.ViewModels
{
    public class XsPipelineViewModel : IXsPipelineViewModel
    {
        public double? MainLineStraightLengthInput { get; set; }

        public double? NozzleManifoldDiameterInput { get; set; }

        public string IncludeNozzleManifold { get; set; }
    }
}
