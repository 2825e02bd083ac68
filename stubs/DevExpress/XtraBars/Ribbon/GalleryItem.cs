// Stand-in for DevExpress, which no registry serves: an entry of a ribbon gallery and the value it stands for.
using System.Drawing;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItem
    {
        public object Value { get; set; }
        public string Caption { get; set; }
        public string Description { get; set; }
        public string Hint { get; set; }
        public Image Image { get; set; }
        public GalleryItemImageOptions ImageOptions { get; } = new GalleryItemImageOptions();
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool Checked { get; set; }
    }
}
