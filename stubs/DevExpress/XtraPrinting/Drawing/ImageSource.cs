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

        /// <summary>An SVG image; it is kept as it is, with no raster image.</summary>
        public ImageSource(DevExpress.Utils.Svg.SvgImage svgImage)
        {
            SvgImage = svgImage;
        }

        public Image Image { get; private set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; private set; }

        public void Dispose()
        {
            Image?.Dispose();
            Image = null;
        }
    }
}
