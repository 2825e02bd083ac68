// Stand-in for Telerik UI for WPF, which no registry serves: a shape of a diagram, with its connectors.
using System.Linq;
using System.Windows;
using Telerik.Windows.Diagrams.Core;

namespace Telerik.Windows.Controls.Diagrams
{
    public abstract class RadDiagramShapeBase : RadDiagramItem, IShape
    {
        public Rect ActualBounds => new Rect(Position, new Size(ActualWidth, ActualHeight));

        public double RotationAngle { get; set; }

        public bool IsConnectorsAdornerVisible { get; set; }

        public bool UseGlidingConnector { get; set; }

        public bool UseDefaultConnectors { get; set; } = true;

        public GlidingStyle GlidingStyle { get; set; }

        /// <summary>A copy of the shape with the same values; it belongs to no diagram.</summary>
        public virtual object Clone()
        {
            var copy = (RadDiagramShapeBase)MemberwiseClone();
            copy.Owner = null;
            return copy;
        }

        public IContainerShape ParentContainer { get; set; }

        /// <summary>The diagram the shape was added to, whose connections lead to and from it.</summary>
        internal RadDiagram Owner { get; set; }

        public System.Collections.Generic.IEnumerable<IConnection> IncomingLinks =>
            Owner?.Connections.Where(c => c.Target == this).ToList() ?? new System.Collections.Generic.List<IConnection>();

        public System.Collections.Generic.IEnumerable<IConnection> OutgoingLinks =>
            Owner?.Connections.Where(c => c.Source == this).ToList() ?? new System.Collections.Generic.List<IConnection>();

        public ConnectorCollection Connectors { get; } = new ConnectorCollection();
    }
}
