// Stand-in for Telerik UI for WPF, which no registry serves: a point of a shape where connections attach.
using System.Windows;

namespace Telerik.Windows.Diagrams.Core
{
    public interface IConnector
    {
        string Name { get; }
        IShape Shape { get; }
        bool IsActive { get; set; }
        Point Offset { get; set; }
        Point AbsolutePosition { get; }
    }
}
