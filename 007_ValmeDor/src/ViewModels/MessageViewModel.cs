/*
 * Labels and numbers messages, and ranks a list of them into one severity word.
 */
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.ViewModels
{
    public class MessageViewModel
    {
        private MessageTypes _messageType;

        public MessageTypes MessageType
        {
            get => _messageType;
            set
            {
                _messageType = value;
                // Type is rebuilt on every set: XchangerSuiteFile shows as "HTRI file", and any
                // other value shows as its enum name; a later direct set of Type overrides this.
                Type = value == MessageTypes.XchangerSuiteFile ? "HTRI file" : value.ToString();
            }
        }

        public string Type { get; set; }
        public string Message { get; set; }
        public int Number { get; set; }

        /// <summary>
        /// Numbers the list in place from 1. Returns null for an empty list, otherwise the highest
        /// severity present: input, then warning (Warning or Code), then design, else info. For
        /// example, [Design, Code] becomes 1, 2 and returns "warning".
        /// </summary>
        public static string GetMessageSeverityAndFormatMessages(IList<MessageViewModel> messageList)
        {
            for (var i = 0; i < messageList.Count; i++)
                messageList[i].Number = i + 1;

            if (messageList.Count == 0) return null;

            if (messageList.Any(x => x.MessageType == MessageTypes.Input))
                return "input";

            if (messageList.Any(x => (x.MessageType == MessageTypes.Warning) || (x.MessageType == MessageTypes.Code)))
                return "warning";

            return messageList.Any(x => x.MessageType == MessageTypes.Design) ? "design" : "info";
        }
    }
}
