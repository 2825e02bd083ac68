// Stand-in for Telerik UI for WPF, which no registry serves: a link of a graph source between two nodes.

namespace Telerik.Windows.Diagrams.Core
{
    public interface ILink
    {
        object Source { get; set; }
        object Target { get; set; }
    }
}
