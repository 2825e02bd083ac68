using System.Drawing;
using System.Windows.Media.Imaging;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Diagram.Core
{
    /// <summary>
    /// Converts the pictures of shapes between the WPF bitmaps the diagram shows, WinForms bitmaps, picture
    /// files and the bytes the database keeps (PNG).
    /// </summary>
    public static class ImageConversionHelper
    {
        public static byte[] GetImageContent(BitmapSource image)
        {
            return image?.ToByteArray();
        }

        public static BitmapImage GetBitmapImage(byte[] content)
        {
            return content == null || content.Length == 0 ? null : content.ToBitmapImage();
        }

        public static BitmapImage GetBitmapImage(string fileName)
        {
            return fileName.ToBitmapImage();
        }

        public static BitmapImage GetBitmapImage(Bitmap bitmap)
        {
            return bitmap?.ToBitmapImage();
        }

        public static Bitmap GetBitmap(BitmapSource image)
        {
            return image?.ToBitmap();
        }
    }
}
