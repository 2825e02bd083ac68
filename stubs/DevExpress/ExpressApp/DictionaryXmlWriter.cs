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

        /// <summary>The XML of one aspect's values; this stand-in keeps one value per name for all aspects.</summary>
        public string GetAspectXml(string aspect, DictionaryNode node)
        {
            return GetAspectXml(node);
        }

        private static XElement Write(DictionaryNode node)
        {
            return new XElement(node.Name,
                node.Attributes.Select(a => new XAttribute(a.Name, a.Value)),
                node.ChildNodes.Select(Write));
        }
    }
}
