// Stand-in for WixSharp, which no registry serves: a WiX extension that the source uses, by its prefix and namespace.
namespace WixSharp
{
    public class WixExtension
    {
        public static readonly WixExtension Util = new WixExtension("WixUtilExtension", "util", "http://schemas.microsoft.com/wix/UtilExtension");

        public WixExtension(string assembly, string prefix, string xmlNamespace)
        {
            Assembly = assembly;
            Prefix = prefix;
            XmlNamespace = xmlNamespace;
        }

        public string Assembly { get; }

        public string Prefix { get; }

        public string XmlNamespace { get; }
    }
}
