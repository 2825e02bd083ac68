// Stand-in for DevExpress, which no registry serves: an SVG image to be drawn as a bitmap. SVG is not rendered here:
// Render gives a blank bitmap of the image's size (the palette's colours are not applied).
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Xml.Linq;

namespace DevExpress.Utils.Svg
{
    public class SvgBitmap
    {
        SvgBitmap(SvgImage image)
        {
            SvgImage = image;
        }

        public SvgImage SvgImage { get; }

        /// <summary>The image read from SVG markup; null when there is no stream.</summary>
        public static SvgBitmap FromStream(Stream stream)
        {
            return stream == null ? null : new SvgBitmap(SvgImage.FromStream(stream));
        }

        public Image Render(SvgPalette palette)
        {
            XElement root = SvgImage.Document.Root;
            return new Bitmap(Length(root?.Attribute("width")), Length(root?.Attribute("height")));
        }

        static int Length(XAttribute attribute)
        {
            double value;
            string text = attribute?.Value.Replace("px", string.Empty);
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) && value >= 1 ? (int)value : 16;
        }
    }
}
