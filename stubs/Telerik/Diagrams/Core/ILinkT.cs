// Stand-in for Telerik UI for WPF, which no registry serves: a link of a graph source between two nodes of one type.
namespace Telerik.Windows.Diagrams.Core
{
    public interface ILink<T> : ILink
    {
        new T Source { get; set; }
        new T Target { get; set; }
    }
}
