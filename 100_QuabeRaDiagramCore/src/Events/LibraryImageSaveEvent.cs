/*
 * Message carrying a saved library object; the constructor captures it, and the getter-only
 * SavedObject property keeps it from being replaced afterwards.
 */
namespace QuabeRa.Diagram.Core.Events
{
    public class LibraryImageSaveEvent
    {
        private QuabeRa.Diagram.Core.BusinessObjects.DiagramLibraryObject savedObject;
        public LibraryImageSaveEvent(QuabeRa.Diagram.Core.BusinessObjects.DiagramLibraryObject item)
        {
            savedObject = item;
        }

        public QuabeRa.Diagram.Core.BusinessObjects.DiagramLibraryObject SavedObject
        {
            get
            {
                return savedObject;
            }
        }
    }
}
