// Stand-in for DevExpress, which no registry serves: the image a control or item shows.
using System.Drawing;

namespace DevExpress.Utils
{
    public class ImageOptions
    {
        public Image Image { get; set; }
    }
}
