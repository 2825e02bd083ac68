// Stand-in for Telerik UI for WPF, which no registry serves: writes diagram items as text, which the diagram reads back (Load).
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Telerik.Windows.Diagrams.Core
{
    public class SerializationService
    {
        public static SerializationService Default { get; } = new SerializationService();

        public string SerializeItems(IEnumerable<IDiagramItem> items)
        {
            return new XElement("Items", items.Select(i => new XElement(i.GetType().Name))).ToString();
        }
    }
}
