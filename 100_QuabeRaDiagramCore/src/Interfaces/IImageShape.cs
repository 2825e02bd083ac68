/*
 * Custom shape carrying a WPF bitmap background and a ChangeColor operation that takes a Color.
 */
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace QuabeRa.Diagram.Core.Interfaces
{
    public interface IImageShape : ICustomShape
    {
        BitmapImage BackgroundImage { get; set; }

        void ChangeColor(Color color);
    }
}
