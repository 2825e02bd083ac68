// Stand-in for DevExpress, which no registry serves: a list of SVG images shown at one size, each with a name; an image is read from a resource class's static property, and an image of DevExpress's own library ("image://...") is a blank placeholder, as the library is absent.
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Text;
using System.Drawing;
using DevExpress.Utils.Svg;

namespace DevExpress.Utils
{
    public class SvgImageCollection : Collection<SvgImage>, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        readonly List<string> names = new List<string>();

        public SvgImageCollection()
        {
        }

        public SvgImageCollection(IContainer container)
        {
        }

        public SvgImage this[string name] => names.IndexOf(name) is int i && i >= 0 ? this[i] : null;

        public void Add(string name, SvgImage image)
        {
            names.Add(name);
            Add(image);
        }

        public void Add(string name, string resourceName, System.Type resourceType)
        {
            var property = resourceType.GetProperty(resourceName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            Add(name, property?.GetValue(null) as SvgImage ?? Blank());
        }

        public void Add(string name, string libraryUri) => Add(name, Blank());

        static SvgImage Blank() => SvgImage.FromStream(new MemoryStream(Encoding.UTF8.GetBytes("<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"16\" height=\"16\"/>")));

        public Size ImageSize { get; set; } = new Size(16, 16);
    }
}
