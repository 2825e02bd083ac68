using System;
using System.Drawing;

namespace WELVANIX.UI
{
    /// <summary>
    /// A line for the status bar, in the given colour or the bar's own.
    /// </summary>
    public class StatusBarMessageEventArgs : EventArgs
    {
        public string Message { get; private set; }
        public Color Color { get; private set; } = Color.Empty;

        public StatusBarMessageEventArgs(string message)
        {
            Message = message;
        }

        public StatusBarMessageEventArgs(string message, Color color) : this(message)
        {
            Color = color;
        }
    }
}
