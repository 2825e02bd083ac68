// Stand-in for DevExpress, which no registry serves: an image rendered from an office drawing object.
using System.Drawing;

namespace DevExpress.Office.Drawing
{
    public class OfficeImage
    {
        public OfficeImage(Image image)
        {
            Image = image;
        }

        public Image Image { get; }
    }
}
