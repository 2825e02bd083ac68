// Stand-in for Telerik UI for WPF, which no registry serves: a point of a shape where connections attach, placed by its offset within the shape (0 to 1 each way).
using System.Windows;
using Telerik.Windows.Diagrams.Core;

namespace Telerik.Windows.Controls
{
    public class RadDiagramConnector : FrameworkElement, IConnector
    {
        public new string Name { get; set; }
        public Point Offset { get; set; }
        public IShape Shape { get; set; }
        public bool IsActive { get; set; }

        public Point AbsolutePosition => Shape == null ? Offset
            : new Point(Shape.Bounds.X + Shape.Bounds.Width * Offset.X, Shape.Bounds.Y + Shape.Bounds.Height * Offset.Y);
    }
}
