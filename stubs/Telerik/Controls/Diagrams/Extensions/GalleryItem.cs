// Stand-in for Telerik UI for WPF, which no registry serves: an entry of a toolbox gallery: a caption and the shape it makes.
namespace Telerik.Windows.Controls.Diagrams.Extensions
{
    public class GalleryItem
    {
        public GalleryItem()
        {
        }

        public GalleryItem(string header, object shape, string itemType = null)
        {
            Header = header;
            Shape = shape;
            ItemType = itemType;
        }

        public string Header { get; set; }
        public object Shape { get; set; }
        public string ItemType { get; set; }
    }
}
