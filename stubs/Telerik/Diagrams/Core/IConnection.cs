// Stand-in for Telerik UI for WPF, which no registry serves: a connection between two shapes (or free ends), with its route points.
using System.Collections.Generic;
using System.Windows;

namespace Telerik.Windows.Diagrams.Core
{
    public interface IConnection : IDiagramItem
    {
        IShape Source { get; set; }
        IShape Target { get; set; }
        Point StartPoint { get; set; }
        Point EndPoint { get; set; }
        string SourceConnectorPosition { get; set; }
        ConnectionType ConnectionType { get; set; }
        double BezierTension { get; set; }
        bool IsModified { get; set; }
        IList<Point> ConnectionPoints { get; }
        IList<IConnectionEditPoint> ManipulationPoints { get; }
        string TargetConnectorPosition { get; set; }
        CapType TargetCapType { get; set; }
        Size TargetCapSize { get; set; }
        System.Windows.Media.Geometry Geometry { get; }
        void Update(bool isManipulating = false);
    }
}
