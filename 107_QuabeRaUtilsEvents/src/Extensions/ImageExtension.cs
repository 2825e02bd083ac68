using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace QuabeRa.Utils.Extensions
{
    public static class ImageExtension
    {
        /// <summary>
        /// A copy of the image scaled to the given width, keeping its aspect ratio.
        /// </summary>
        public static Image ResizeImageByWidth(this Image image, int width)
        {
            int height = (int)System.Math.Round((double)image.Height * width / image.Width);
            var resized = new Bitmap(width, System.Math.Max(1, height));
            using (var graphics = Graphics.FromImage(resized))
            {
                graphics.DrawImage(image, 0, 0, resized.Width, resized.Height);
            }
            return resized;
        }

        /// <summary>
        /// The image as PNG bytes.
        /// </summary>
        public static byte[] ToByteArray(this Image image)
        {
            using (var stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }
    }
}
