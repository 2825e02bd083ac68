// Stand-in for Telerik UI for WPF, which no registry serves: a graph source that the diagram adds nodes and links to as the user draws.
namespace Telerik.Windows.Diagrams.Core
{
    public interface IObservableGraphSource : IGraphSource
    {
        object CreateNode(IShape shape);
        ILink CreateLink(object source, object target);
        void AddNode(object node);
        bool RemoveNode(object node);
        void AddLink(ILink link);
        bool RemoveLink(ILink link);
    }
}
