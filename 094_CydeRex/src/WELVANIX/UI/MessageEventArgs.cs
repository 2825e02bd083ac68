using System;

namespace WELVANIX.UI
{
    /// <summary>
    /// A message for the user with its header, such as "Access Denied".
    /// </summary>
    public class MessageEventArgs : EventArgs
    {
        public string Message { get; private set; }
        public string Header { get; private set; }

        public MessageEventArgs(string message, string header)
        {
            Message = message;
            Header = header;
        }
    }
}
