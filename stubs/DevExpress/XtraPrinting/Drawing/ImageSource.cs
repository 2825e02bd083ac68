// Stand-in for DevExpress, which no registry serves: the image a print brick shows; it owns the image and disposes it.
using System;
using System.Drawing;

namespace DevExpress.XtraPrinting.Drawing
{
    public class ImageSource : IDisposable
    {
        public ImageSource(Image image)
        {
            Image = image;
        }

        public Image Image { get; private set; }

        public void Dispose()
        {
            Image?.Dispose();
            Image = null;
        }
    }
}
