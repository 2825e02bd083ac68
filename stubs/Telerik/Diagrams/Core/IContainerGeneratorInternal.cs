// Stand-in for Telerik UI for WPF, which no registry serves: makes and records the containers that show a diagram's data items.
namespace Telerik.Windows.Diagrams.Core
{
    public interface IContainerGeneratorInternal
    {
        void MapItemToContainer(object item, IDiagramItem container);
        void MapItemToRecycledContainer(object item, IDiagramItem container);
        IDiagramItem GenerateContainer(object item);
    }
}
