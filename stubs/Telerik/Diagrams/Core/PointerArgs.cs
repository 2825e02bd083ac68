// Stand-in for Telerik UI for WPF, which no registry serves: a pointer event on the diagram: the point on screen and in diagram coordinates.
using System.Windows;

namespace Telerik.Windows.Diagrams.Core
{
    public class PointerArgs
    {
        public PointerArgs(Point point, Point transformedPoint)
        {
            Point = point;
            TransformedPoint = transformedPoint;
        }

        public Point Point { get; set; }
        public Point TransformedPoint { get; }
    }
}
