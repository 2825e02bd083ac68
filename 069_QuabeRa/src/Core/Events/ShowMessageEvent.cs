/*
 * Message payload for notifications. The parameterless constructor sets a Duration of 5000, the
 * Alert message type and no information type, and the caption constructor chains to it so these
 * defaults still apply. Image, Icon and Url stay null unless set.
 */
using System.Drawing;
using DevExpress.ExpressApp;

namespace QuabeRa.Core.Events
{
    public class ShowMessageEvent
    {
        public ShowMessageEvent()
        {
            Duration = 5000;
            MessageType = MessageTypeEnum.Alert;
            InfoType = InformationType.None;
        }

        public ShowMessageEvent(string caption, string message) : this()
        {
            Caption = caption;
            Message = message;
        }

        public string Caption { get; set; }
        public string Message { get; set; }
        public int Duration { get; set; }
        public MessageTypeEnum MessageType { get; set; }
        public InformationType InfoType { get; set; }
        public Image Image { get; set; }
        public Image Icon { get; set; }
        public string Url { get; set; }
    }
}
