// Stand-in for Telerik UI for WPF, which no registry serves: finds the diagram items under or near a point.
using System.Collections.Generic;
using System.Windows;

namespace Telerik.Windows.Diagrams.Core
{
    public interface IHitTestService
    {
        IDiagramItem ItemUnderMouse { get; }
        IEnumerable<IDiagramItem> GetItemsNearPoint(Point point, double radius);
        IEnumerable<IShape> GetShapesUnderRect(Rect rect);
        IEnumerable<IShape> GetTopShapesUnderPoint(Point point);
    }
}
