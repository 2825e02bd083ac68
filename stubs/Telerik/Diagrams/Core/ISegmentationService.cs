// Stand-in for Telerik UI for WPF, which no registry serves: finds the shapes near a point through the diagram's segments.
using System.Collections.Generic;
using System.Windows;

namespace Telerik.Windows.Diagrams.Core
{
    public interface ISegmentationService
    {
        bool IsSegmentationEnabled { get; }
        IEnumerable<IShape> GetShapes(Point point, double radius);
    }
}
