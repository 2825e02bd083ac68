using QuabeRa.Core.Interfaces;

namespace QuabeRa.ModuleBase.Documents.Events
{
    /// <summary>
    /// Sent when a document's name or description was edited; views listing it show the change.
    /// </summary>
    public class DocumentChangedEvent
    {
        public DocumentChangedEvent(IModuleObject document)
        {
            Document = document;
        }

        public IModuleObject Document { get; }
    }
}
