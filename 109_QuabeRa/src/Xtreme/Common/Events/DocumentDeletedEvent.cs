/*
 * Carries the id of a deleted object, set once in the constructor and exposed read-only.
 */
namespace QuabeRa.Xtreme.Common.Events
{
    public class DocumentDeletedEvent
    {
        private string objectId;

        public DocumentDeletedEvent(string id)
        {
            objectId = id;
        }

        public string DeletedObjectId { get { return objectId; } }
    }
}
