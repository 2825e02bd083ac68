/*
 * Shape item data pairing a bitmap background with its image identifier.
 */
using System.Windows.Media.Imaging;

namespace QuabeRa.Diagram.Core.Interfaces
{
    public interface IImageShapeItem
    {
         BitmapImage BackgroundImage { get; set; }

         string ImageId { get; set; }
    }
}
