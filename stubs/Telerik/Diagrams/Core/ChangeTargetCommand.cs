// Stand-in for Telerik UI for WPF, which no registry serves: moves the target end of a connection to a connector (or a free point), undoably.
using System.Windows;

namespace Telerik.Windows.Diagrams.Core
{
    public class ChangeTargetCommand : ICommand
    {
        private readonly IConnection connection;
        private readonly IShape shape;
        private readonly Point point;
        private IShape oldShape;
        private Point oldPoint;

        public ChangeTargetCommand(IConnection connection, IConnector connector, Point point, IConnector oldConnector, Point? oldPoint)
            : this(connection, connector, point)
        {
        }

        public ChangeTargetCommand(IConnection connection, IConnector connector, Point point)
        {
            this.connection = connection;
            shape = connector?.Shape;
            this.point = point;
        }

        public string Name => "Change Target";

        public void Execute(object state)
        {
            oldShape = connection.Target;
            oldPoint = connection.EndPoint;
            connection.Target = shape;
            connection.EndPoint = point;
        }

        public void Undo(object state)
        {
            connection.Target = oldShape;
            connection.EndPoint = oldPoint;
        }
    }
}
