namespace QuabeRa.ModuleBase.Documents.Events
{
    /// <summary>
    /// Sent when a document is deleted; an open module showing it is closed.
    /// </summary>
    public class DocumentDeletedEvent
    {
        public DocumentDeletedEvent(string deletedObjectId)
        {
            DeletedObjectId = deletedObjectId;
        }

        public string DeletedObjectId { get; }
    }
}
