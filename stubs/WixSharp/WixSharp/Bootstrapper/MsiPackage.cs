// Stand-in for WixSharp, which no registry serves: an MSI package of a bundle's chain.
using System.Xml.Linq;

namespace WixSharp.Bootstrapper
{
    public class MsiPackage : ChainItem
    {
        public MsiPackage(string sourceFile)
        {
            SourceFile = sourceFile;
        }

        internal override XElement ToXml() => Element("MsiPackage");
    }
}
