/*
 * Selects PNG or JPEG encoding for image export; PngEncoder is 0, the default.
 */
namespace QuabeRa.Diagram.Core.ViewModels
{
    public enum EncoderTypeEnum
    {
        PngEncoder,
        JpgEncoder
    }
}
