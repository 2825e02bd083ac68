using QuabeRa.Capture.Models;

namespace QuabeRa.Capture.Events
{
    /// <summary>
    /// Handles a finished capture.
    /// </summary>
    public delegate void ImageCapturedEventHandler(ImageCaptureInfo info);
}
