/*
 * Holds a file path, set by the constructor and changeable afterwards.
 */
namespace QuabeRa.Word.Events
{
    public class OpenDocumentFileEvent
    {
        public OpenDocumentFileEvent(string filePath)
        {
            File = filePath;
        }

        public string File { get; set; }
    }
}
