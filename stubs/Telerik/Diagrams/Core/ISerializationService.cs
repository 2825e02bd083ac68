// Stand-in for Telerik UI for WPF, which no registry serves: turns saved diagram values back into items.
using System.Collections.Generic;

namespace Telerik.Windows.Diagrams.Core
{
    public interface ISerializationService
    {
        IEnumerable<IDiagramItem> DeserializeItems(SerializationInfo info, bool isPasting = false);
        string GetMetadataId(SerializationInfo info);
    }
}
