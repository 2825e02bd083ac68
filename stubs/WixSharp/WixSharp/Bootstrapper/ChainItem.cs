// Stand-in for WixSharp, which no registry serves: a package of a bundle's chain.
using System.Xml.Linq;

namespace WixSharp.Bootstrapper
{
    public abstract class ChainItem
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public string SourceFile { get; set; }

        public bool Permanent { get; set; }

        public bool Vital { get; set; } = true;

        internal abstract XElement ToXml();

        protected XElement Element(string kind)
        {
            var element = new XElement(Compiler.Wix + kind,
                new XAttribute("Id", Id ?? Compiler.ToId(System.IO.Path.GetFileName(SourceFile))),
                new XAttribute("SourceFile", SourceFile ?? ""),
                new XAttribute("Permanent", Permanent ? "yes" : "no"),
                new XAttribute("Vital", Vital ? "yes" : "no"));
            if (Name != null)
                element.Add(new XAttribute("DisplayName", Name));
            return element;
        }
    }
}
