// Stand-in for AForge.NET, which no registry serves: gives every pixel of an image one hue, keeping its saturation and luminance.
using System.Drawing;

namespace AForge.Imaging.Filters
{
    public class HueModifier
    {
        public HueModifier(int hue)
        {
            Hue = hue;
        }

        public int Hue { get; set; }

        public void ApplyInPlace(Bitmap image)
        {
            Hsl.Apply(image, (hue, saturation, luminance) => (Hue, saturation));
        }
    }
}
