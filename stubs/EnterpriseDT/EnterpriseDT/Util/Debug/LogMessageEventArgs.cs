// Stand-in for edtFTPnet, which no registry serves: one log message of the FTP client, handed to Logger's listeners.
using System;

namespace EnterpriseDT.Util.Debug
{
    public class LogMessageEventArgs : EventArgs
    {
        public LogMessageEventArgs(string text)
        {
            Text = text;
        }

        public string Text { get; }
    }
}
