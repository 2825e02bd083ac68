using System.Drawing;
using System.IO;

namespace QuabeRa.ModuleBase.Extensions
{
    public static class ImageExtensions
    {
        /// <summary>The image the bytes (a PNG, JPEG ... file's content) hold.</summary>
        public static Image ToImage(this byte[] bytes)
        {
            return Image.FromStream(new MemoryStream(bytes));
        }
    }
}
