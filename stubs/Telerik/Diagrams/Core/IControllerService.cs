// Stand-in for Telerik UI for WPF, which no registry serves: creates connections on a diagram, as undoable commands.
using System.Windows;

namespace Telerik.Windows.Diagrams.Core
{
    public interface IControllerService
    {
        IConnection CreateConnection(IShape source, IShape target = null);
        IConnection CreateConnection(Point start, Point end);
        ICommand BeginConnectionCreation(IConnection connection);
        ICommand CompleteConnectionCreation(IConnection connection);
    }
}
