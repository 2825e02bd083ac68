using System.Drawing.Imaging;
using System.IO;
using System.Windows.Media.Imaging;

namespace QuabeRa.Utils.Extensions
{
    /// <summary>
    /// Conversions between WPF bitmaps, WinForms bitmaps, picture files and the bytes the database keeps.
    /// </summary>
    public static class BitmapImageExtension
    {
        public static BitmapImage ToBitmapImage(this string fileName)
        {
            return File.ReadAllBytes(fileName).ToBitmapImage();
        }

        public static BitmapImage ToBitmapImage(this byte[] data)
        {
            var image = new BitmapImage();
            image.BeginInit();
            image.CacheOption = BitmapCacheOption.OnLoad;
            image.StreamSource = new MemoryStream(data);
            image.EndInit();
            return image;
        }

        public static BitmapImage ToBitmapImage(this System.Drawing.Bitmap bitmap)
        {
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray().ToBitmapImage();
            }
        }

        public static System.Drawing.Bitmap ToBitmap(this BitmapSource image)
        {
            return new System.Drawing.Bitmap(new MemoryStream(image.ToByteArray()));
        }

        public static byte[] ToByteArray(this BitmapSource image)
        {
            var encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(image));
            using (var stream = new MemoryStream())
            {
                encoder.Save(stream);
                return stream.ToArray();
            }
        }
    }
}
