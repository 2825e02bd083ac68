// Stand-in for Telerik UI for WPF, which no registry serves: moves the source end of a connection to a connector (or a free point), undoably.
using System.Windows;

namespace Telerik.Windows.Diagrams.Core
{
    public class ChangeSourceCommand : ICommand
    {
        private readonly IConnection connection;
        private readonly IShape shape;
        private readonly Point point;
        private IShape oldShape;
        private Point oldPoint;

        public ChangeSourceCommand(IConnection connection, IConnector connector, Point point, IConnector oldConnector, Point? oldPoint)
            : this(connection, connector, point)
        {
        }

        public ChangeSourceCommand(IConnection connection, IConnector connector, Point point)
        {
            this.connection = connection;
            shape = connector?.Shape;
            this.point = point;
        }

        public string Name => "Change Source";

        public void Execute(object state)
        {
            oldShape = connection.Source;
            oldPoint = connection.StartPoint;
            connection.Source = shape;
            connection.StartPoint = point;
        }

        public void Undo(object state)
        {
            connection.Source = oldShape;
            connection.StartPoint = oldPoint;
        }
    }
}
