/*
 * Holds one message string given to the constructor, not settable from outside.
 */
namespace QuabeRa.Modules.Browser.Events
{
    public class FrameMessageEvent
    {
        public FrameMessageEvent(string message)
        {
            Message = message;
        }

        public string Message { get; private set; }
    }
}
