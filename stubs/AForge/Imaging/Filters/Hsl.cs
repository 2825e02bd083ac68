// Stand-in for AForge.NET, which no registry serves: turns a colour into hue, saturation and luminance and back, for the filters here.
using System;
using System.Drawing;

namespace AForge.Imaging.Filters
{
    internal static class Hsl
    {
        public static void Apply(Bitmap image, Func<float, float, float, (float hue, float saturation)> change)
        {
            for (int y = 0; y < image.Height; y++)
                for (int x = 0; x < image.Width; x++)
                {
                    Color c = image.GetPixel(x, y);
                    var (hue, saturation) = change(c.GetHue(), c.GetSaturation(), c.GetBrightness());
                    image.SetPixel(x, y, FromHsl(c.A, hue, saturation, c.GetBrightness()));
                }
        }

        private static Color FromHsl(int alpha, float hue, float saturation, float luminance)
        {
            float q = luminance < 0.5f ? luminance * (1 + saturation) : luminance + saturation - luminance * saturation;
            float p = 2 * luminance - q;
            float h = hue / 360f;
            return Color.FromArgb(alpha, Channel(p, q, h + 1f / 3), Channel(p, q, h), Channel(p, q, h - 1f / 3));
        }

        private static int Channel(float p, float q, float t)
        {
            if (t < 0) t += 1;
            if (t > 1) t -= 1;
            float v = t < 1f / 6 ? p + (q - p) * 6 * t : t < 0.5f ? q : t < 2f / 3 ? p + (q - p) * (2f / 3 - t) * 6 : p;
            return (int)Math.Round(Math.Max(0, Math.Min(1, v)) * 255);
        }
    }
}
