// Stand-in for Telerik UI for WPF, which no registry serves: the selected items of a diagram.

namespace Telerik.Windows.Diagrams.Core
{
    public interface ISelectionService<T>
    {
        int SelectedItemsCount { get; }
        void SelectItem(T item, bool addToExistingSelection = false);
        void SelectItems(System.Collections.Generic.IEnumerable<T> items, bool addToExistingSelection = false);
        System.Collections.Generic.IEnumerable<IShape> SelectedShapes { get; }
        System.Collections.Generic.IEnumerable<IConnection> SelectedConnections { get; }
    }
}
