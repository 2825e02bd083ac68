// Stand-in for AForge.NET, which no registry serves: adds an amount (-1 to 1) to the saturation of every pixel of an image.
using System;
using System.Drawing;

namespace AForge.Imaging.Filters
{
    public class SaturationCorrection
    {
        public SaturationCorrection(float adjustValue)
        {
            AdjustValue = adjustValue;
        }

        public float AdjustValue { get; set; }

        public void ApplyInPlace(Bitmap image)
        {
            Hsl.Apply(image, (hue, saturation, luminance) => (hue, Math.Max(0, Math.Min(1, saturation + AdjustValue))));
        }
    }
}
