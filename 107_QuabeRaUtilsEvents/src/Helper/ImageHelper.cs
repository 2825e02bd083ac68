using System.Drawing;
using System.IO;
using System.Net;

namespace QuabeRa.Utils.Helper
{
    /// <summary>
    /// Loads images.
    /// </summary>
    public static class ImageHelper
    {
        /// <summary>
        /// The image the address answers with.
        /// </summary>
        public static Image GetImageFromUrl(string url)
        {
            using (var client = new WebClient())
            {
                return Image.FromStream(new MemoryStream(client.DownloadData(url)));
            }
        }
    }
}
