/*
 * Message classes for showing and closing a wait form. ShowWaitFormEvent carries a caption and a
 * message, and each stays null when the chosen constructor leaves it out. CloseWaitFormEvent
 * carries no data.
 */
namespace QuabeRa.Core.Events
{
    public class ShowWaitFormEvent
    {
        public ShowWaitFormEvent()
        {
        }

        public ShowWaitFormEvent(string message)
        {
            Message = message;
        }

        public ShowWaitFormEvent(string caption, string message)
        {
            Caption = caption;
            Message = message;
        }

        public string Caption { get; private set; }
        public string Message { get; private set; }
    }

    public class CloseWaitFormEvent
    {
        public CloseWaitFormEvent()
        {
        }
    }
}
