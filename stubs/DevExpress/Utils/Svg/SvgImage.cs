// Stand-in for DevExpress, which no registry serves: a vector image read from SVG markup; it keeps the parsed document.
using System.IO;
using System.Reflection;
using System.Xml.Linq;

namespace DevExpress.Utils.Svg
{
    [System.ComponentModel.TypeConverter(typeof(SvgImageConverter))]
    public class SvgImage
    {
        SvgImage(XDocument document)
        {
            Document = document;
        }

        public XDocument Document { get; }

        /// <summary>An image from its markup as bytes (as resources hold it); null for none.</summary>
        public static implicit operator SvgImage(byte[] data)
        {
            return data == null ? null : FromStream(new MemoryStream(data));
        }

        public static SvgImage FromStream(Stream stream)
        {
            return new SvgImage(XDocument.Load(stream));
        }

        /// <summary>Reads the image embedded under this manifest resource name; null when the assembly holds no such resource.</summary>
        public static SvgImage FromResources(string resourceName, Assembly assembly)
        {
            using (var stream = assembly.GetManifestResourceStream(resourceName))
                return stream == null ? null : FromStream(stream);
        }
    }
}
