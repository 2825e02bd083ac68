using System.Drawing;

namespace QuabeRa.Capture.Models
{
    /// <summary>
    /// A captured picture: the file it was saved to and the screen area it shows.
    /// </summary>
    public class ImageCaptureInfo
    {
        public ImageCaptureInfo(string path, Rectangle area)
        {
            Path = path;
            Area = area;
        }

        public string Path { get; }

        public Rectangle Area { get; }
    }
}
