/*
 * Sends user messages by publishing a ShowMessageEvent through EventPublisher; nothing is shown
 * here, so presentation is up to whatever handles that event. Alerts carry an information type and
 * toasts carry images, and each kind has an overload that also sets a URL.
 */
using DevExpress.ExpressApp;
using System.Drawing;
using QuabeRa.Core.Events;
using QuabeRa.Utils.Events;

namespace QuabeRa.Core.Helper
{
    public class MessageHelper
    {
        public MessageHelper()
        { }

        public static void ShowAlert(string caption, string message)
        {
            // default(InformationType) is the member of that enum whose value is zero.
            ShowAlert(caption, message, default(InformationType));
        }

        public static void ShowAlert(string caption, string message, InformationType infoType)
        {
            EventPublisher.SendEvent(new ShowMessageEvent()
            {
                Caption = caption,
                Message = message,
                MessageType = MessageTypeEnum.Alert,
                InfoType = infoType
            });
        }

        public static void ShowAlert(string caption, string message, InformationType infoType, string url)
        {
            EventPublisher.SendEvent(new ShowMessageEvent()
            {
                Caption = caption,
                Message = message,
                MessageType = MessageTypeEnum.Alert,
                InfoType = infoType,
                Url = url
            });
        }

        /// <summary>
        /// Toast events leave InfoType unset, and alert events leave Image and Icon unset.
        /// </summary>
        public static void ShowToast(string caption, string message, Image mainImage, Image icon)
        {
            EventPublisher.SendEvent(new ShowMessageEvent()
            {
                Caption = caption,
                Message = message,
                MessageType = MessageTypeEnum.Toast,
                Image = mainImage,
                Icon = icon
            });
        }

        public static void ShowToast(string caption, string message, Image mainImage, Image icon, string url)
        {
            EventPublisher.SendEvent(new ShowMessageEvent()
            {
                Caption = caption,
                Message = message,
                MessageType = MessageTypeEnum.Toast,
                Image = mainImage,
                Icon = icon,
                Url = url
            });
        }
    }
}
