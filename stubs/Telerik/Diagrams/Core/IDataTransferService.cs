// Stand-in for Telerik UI for WPF, which no registry serves: reads diagram items from the clipboard's text.
namespace Telerik.Windows.Diagrams.Core
{
    public interface IDataTransferService
    {
        bool TryGetDiagramSerializationInfo(string text, out SerializationInfo info);
    }
}
