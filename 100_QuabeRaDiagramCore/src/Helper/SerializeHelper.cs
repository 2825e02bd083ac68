using System.IO;
using System.Windows.Markup;
using System.Xml;

namespace QuabeRa.Diagram.Core.Helper
{
    /// <summary>
    /// Writes WPF objects (such as a shape's effect) as XAML text and reads them back.
    /// </summary>
    public static class SerializeHelper
    {
        public static string XamlSerialise(object value)
        {
            return XamlWriter.Save(value);
        }

        public static T XamlDeserialize<T>(string xaml) where T : class
        {
            using (var reader = XmlReader.Create(new StringReader(xaml)))
                return XamlReader.Load(reader) as T;
        }
    }
}
