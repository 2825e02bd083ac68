// Stand-in for DevExpress, which no registry serves: writes a node tree of the old application model as XML.
using System.Linq;
using System.Xml.Linq;

namespace DevExpress.ExpressApp
{
    public class DictionaryXmlWriter
    {
        public string GetAspectXml(DictionaryNode node)
        {
            return Write(node).ToString();
        }

        private static XElement Write(DictionaryNode node)
        {
            return new XElement(node.Name,
                node.Attributes.Select(a => new XAttribute(a.Name, a.Value)),
                node.ChildNodes.Select(Write));
        }
    }
}
