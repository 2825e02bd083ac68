/*
 * Message classes for the Windows UI. ShowStatusMessageEvent carries a status text.
 * ShowNotificationEvent carries DevExpress MessageOptions, either passed in whole or built from a
 * caption and a message. The shorter constructors chain to the four-argument one and fill in
 * Success as the information type and Alert as the Windows message type when these are not given.
 */
using DevExpress.ExpressApp;

namespace QuabeRa.Core.Events
{
    public class ShowStatusMessageEvent
    {
        public ShowStatusMessageEvent(string message)
        {
            Message = message;
        }

        public string Message { get; private set; }
    }

    public class ShowNotificationEvent
    {
        public ShowNotificationEvent(MessageOptions messageOptions)
        {
            MessageOptions = messageOptions;
        }

        public ShowNotificationEvent(string caption, string message)
            : this(caption, message, InformationType.Success)
        {
        }

        public ShowNotificationEvent(string caption, string message, InformationType infoType)
            : this(caption, message, infoType, WinMessageType.Alert)
        {
        }

        public ShowNotificationEvent(string caption, string message, WinMessageType messageType)
            : this(caption, message, InformationType.Success, messageType)
        {
        }

        public ShowNotificationEvent(string caption, string message, InformationType info, WinMessageType messageType)
        {
            MessageOptions = new MessageOptions();
            MessageOptions.Win.Caption = caption;
            MessageOptions.Message = message;
            MessageOptions.Win.Type = messageType;
            MessageOptions.Type = info;
            // Every notification built here gets a duration of 5000 milliseconds, while options
            // passed in whole keep their own duration.
            MessageOptions.Duration = 5000;
        }

        public MessageOptions MessageOptions { get; private set; }
    }
}
