// Stand-in for DevExpress, which no registry serves: an image in an office document, holding the drawing image.
using System.Drawing;

namespace DevExpress.Office.Utils
{
    public class OfficeImage
    {
        internal OfficeImage(Image image)
        {
            NativeImage = image;
        }

        public Image NativeImage { get; }
    }
}
