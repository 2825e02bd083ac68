// Stand-in for Telerik UI for WPF, which no registry serves: the toolbox's galleries, each with its items.
using System.Collections.ObjectModel;

namespace Telerik.Windows.Controls.Diagrams.Extensions
{
    public class HierarchicalGalleryItemsCollection : ObservableCollection<Gallery>
    {
    }
}
