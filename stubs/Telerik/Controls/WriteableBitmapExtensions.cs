// Stand-in for Telerik UI for WPF, which no registry serves: resizing of bitmaps.
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Telerik.Windows.Controls
{
    public static class WriteableBitmapExtensions
    {
        public enum Interpolation
        {
            NearestNeighbor,
            Bilinear
        }

        public static WriteableBitmap Resize(this WriteableBitmap bitmap, int width, int height, Interpolation interpolation)
        {
            var scaled = new TransformedBitmap(bitmap, new ScaleTransform((double)width / bitmap.PixelWidth, (double)height / bitmap.PixelHeight));
            return new WriteableBitmap(scaled);
        }
    }
}
