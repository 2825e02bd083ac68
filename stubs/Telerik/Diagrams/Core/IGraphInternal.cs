// Stand-in for Telerik UI for WPF, which no registry serves: a diagram with its segmentation, as the tools reach it.

namespace Telerik.Windows.Diagrams.Core
{
    public interface IGraphInternal : IGraph
    {
        ISegmentationService Segmentation { get; }
        bool IsSnapToGridEnabled { get; }
        System.Windows.Rect Viewport { get; }
        double Zoom { get; }
        void UpdateRectSelection(System.Windows.Rect rect);
        object GetItemFromContainer(IDiagramItem container);
    }
}
