// Stand-in for DevExpress, which no registry serves: reads a node tree of the old application model from XML.
using System.Linq;
using System.Xml.Linq;

namespace DevExpress.ExpressApp
{
    public class DictionaryXmlReader
    {
        public DictionaryNode ReadFromString(string xml)
        {
            return Read(XDocument.Parse(xml).Root, null);
        }

        private static DictionaryNode Read(XElement element, DictionaryNode parent)
        {
            DictionaryNode node = parent == null ? new DictionaryNode(element.Name.LocalName) : parent.AddChildNode(element.Name.LocalName);
            foreach (XAttribute attribute in element.Attributes())
                node.SetAttribute(attribute.Name.LocalName, attribute.Value);
            foreach (XElement child in element.Elements())
                Read(child, node);
            return node;
        }
    }
}
