// Stand-in for Telerik UI for WPF, which no registry serves: the connectors of a shape, by name.
using System.Collections.ObjectModel;

namespace Telerik.Windows.Diagrams.Core
{
    public class ConnectorCollection : KeyedCollection<string, IConnector>
    {
        protected override string GetKeyForItem(IConnector item) => item.Name;
    }
}
