// Stand-in for WixSharp, which no registry serves: a registry search of a bundle that sets a bundle variable.
using System.Xml.Linq;

namespace WixSharp.Bootstrapper
{
    public class UtilRegistrySearch
    {
        public RegistryHive Root { get; set; }

        public string Key { get; set; }

        public string Value { get; set; }

        public string Variable { get; set; }

        internal XElement ToXml()
        {
            XNamespace util = WixExtension.Util.XmlNamespace;
            string root = Root == RegistryHive.LocalMachine ? "HKLM" : Root == RegistryHive.CurrentUser ? "HKCU" : Root == RegistryHive.ClassesRoot ? "HKCR" : "HKU";
            return new XElement(util + "RegistrySearch", new XAttribute("Root", root), new XAttribute("Key", Key ?? ""),
                new XAttribute("Value", Value ?? ""), new XAttribute("Variable", Variable ?? ""));
        }
    }
}
