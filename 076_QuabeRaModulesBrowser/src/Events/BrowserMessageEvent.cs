/*
 * Holds one message string, set at construction and read-only outside the class.
 */
namespace QuabeRa.Modules.Browser.Events
{
    public class BrowserMessageEvent
    {
        public BrowserMessageEvent(string message)
        {
            Message = message;
        }

        public string Message { get; private set; }
    }
}
