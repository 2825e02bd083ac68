// Stand-in for Telerik UI for WPF, which no registry serves: maps the data items of a diagram to the items that show them.

namespace Telerik.Windows.Diagrams.Core
{
    public interface IContainerGenerator<T>
    {
        T ContainerFromItem(object item);
        object ItemFromContainer(object container);
    }
}
