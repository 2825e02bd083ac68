// Stand-in for Telerik UI for WPF, which no registry serves: a handle on a connection that the user drags.
using System.Windows;

namespace Telerik.Windows.Diagrams.Core
{
    public interface IConnectionEditPoint
    {
        IConnection Connection { get; }
        ManipulationPointType Type { get; }
        Point Position { get; set; }
        Visibility Visibility { get; set; }
    }
}
