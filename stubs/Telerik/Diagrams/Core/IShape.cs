// Stand-in for Telerik UI for WPF, which no registry serves: a shape of a diagram, with its connectors.
using System.Collections.Generic;
using System.Windows;

namespace Telerik.Windows.Diagrams.Core
{
    public interface IShape : IDiagramItem, System.ICloneable
    {
        Rect ActualBounds { get; }
        string Id { get; }
        double Width { get; set; }
        double Height { get; set; }
        double RotationAngle { get; set; }
        IEnumerable<IConnection> IncomingLinks { get; }
        IEnumerable<IConnection> OutgoingLinks { get; }
        IContainerShape ParentContainer { get; }
        bool IsResizingEnabled { get; set; }
        bool IsConnectorsAdornerVisible { get; set; }
        ConnectorCollection Connectors { get; }
    }
}
