// Stand-in for Telerik UI for WPF, which no registry serves: the toolbox's built-in gallery items, found by gallery name. The built-in shapes' geometry is the library's own and is not
// rebuilt here, so the collection starts empty.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Telerik.Windows.Controls.Diagrams.Extensions
{
    public class GalleryItemsCollection : ObservableCollection<GalleryItem>
    {
        public IEnumerable<GalleryItem> GetItemsByType(string itemType) => this.Where(i => i.ItemType == itemType);
    }
}
