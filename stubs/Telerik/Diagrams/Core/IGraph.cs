// Stand-in for Telerik UI for WPF, which no registry serves: a diagram as its tools see it: shapes, connections and the active connector.
using System.Collections.Generic;
using System.Windows;

namespace Telerik.Windows.Diagrams.Core
{
    public interface IGraph
    {
        IEnumerable<IShape> Shapes { get; }
        IConnector ActiveConnector { get; }
        bool IsMouseCaptured { get; set; }
        System.Windows.Input.Cursor Cursor { get; set; }
        void UpdateAdorners();
        IEnumerable<IConnection> GetConnectionsForShape(IShape shape);
        IShape AddShape(IShape shape, Point? position = null, bool isUndoable = false);
        IConnection AddConnection(IConnection connection, bool isUndoable = false);
        void RemoveShape(IShape shape, bool isUndoable = false);
        void RemoveConnection(IConnection connection, bool isUndoable = false);
    }
}
