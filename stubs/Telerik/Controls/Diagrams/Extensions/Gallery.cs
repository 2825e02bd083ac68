// Stand-in for Telerik UI for WPF, which no registry serves: a named gallery of the diagram toolbox.
using System.Collections.ObjectModel;

namespace Telerik.Windows.Controls.Diagrams.Extensions
{
    public class Gallery
    {
        public string Header { get; set; }
        public ObservableCollection<GalleryItem> Items { get; } = new ObservableCollection<GalleryItem>();
    }
}
