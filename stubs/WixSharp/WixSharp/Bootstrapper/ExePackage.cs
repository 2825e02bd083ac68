// Stand-in for WixSharp, which no registry serves: an executable package of a bundle's chain.
using System.Xml.Linq;

namespace WixSharp.Bootstrapper
{
    public class ExePackage : ChainItem
    {
        public ExePackage(string sourceFile)
        {
            SourceFile = sourceFile;
        }

        public string InstallCommand { get; set; }

        public Condition DetectCondition { get; set; }

        internal override XElement ToXml()
        {
            XElement element = Element("ExePackage");
            if (InstallCommand != null)
                element.Add(new XAttribute("InstallCommand", InstallCommand));
            if (DetectCondition != null)
                element.Add(new XAttribute("DetectCondition", DetectCondition.Value));
            return element;
        }
    }
}
