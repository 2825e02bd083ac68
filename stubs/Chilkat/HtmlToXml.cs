// Stand-in for Chilkat, which no registry serves: an HTML to XML converter. HtmlAgilityPack parses the HTML; its
// elements, attributes and text (entities decoded) are written as a well-formed XML document whose root is the html
// element (or "html" around the fragments). The QuabeRa proxies reach it only behind their refused Global.UnlockBundle.
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using HtmlAgilityPack;

namespace Chilkat
{
    public class HtmlToXml
    {
        public string Html { get; set; }

        public string ToXml()
        {
            var document = new HtmlDocument();
            document.LoadHtml(Html ?? string.Empty);
            var elements = document.DocumentNode.ChildNodes.Select(Convert).Where(n => n != null).ToList();
            XElement root = elements.OfType<XElement>().Count() == 1 && elements.OfType<XText>().All(t => string.IsNullOrWhiteSpace(t.Value))
                ? elements.OfType<XElement>().Single() : new XElement("html", elements);
            return new XDocument(new XDeclaration("1.0", "utf-8", null), root).Declaration + "\r\n" + root;
        }

        private static XNode Convert(HtmlNode node)
        {
            if (node.NodeType == HtmlNodeType.Text) return new XText(HtmlEntity.DeEntitize(((HtmlTextNode)node).Text));
            if (node.NodeType != HtmlNodeType.Element) return null;
            var element = new XElement(XmlConvert.EncodeLocalName(node.Name));
            foreach (HtmlAttribute attribute in node.Attributes.Where(a => element.Attribute(XmlConvert.EncodeLocalName(a.Name)) == null))
            {
                element.Add(new XAttribute(XmlConvert.EncodeLocalName(attribute.Name), HtmlEntity.DeEntitize(attribute.Value ?? string.Empty)));
            }
            element.Add(node.ChildNodes.Select(Convert).Where(n => n != null));
            return element;
        }
    }
}
