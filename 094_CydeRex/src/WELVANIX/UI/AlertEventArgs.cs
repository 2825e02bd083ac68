using System;
using System.Drawing;

namespace WELVANIX.UI
{
    /// <summary>
    /// An alert window's caption, text and image; Tag is what the alert is about.
    /// </summary>
    public class AlertEventArgs : EventArgs
    {
        public string Caption { get; private set; }
        public string Text { get; private set; }
        public object Tag { get; private set; }
        public Image Image { get; set; }

        public AlertEventArgs(string caption, string text) : this(caption, text, null)
        {
        }

        public AlertEventArgs(string caption, string text, object tag)
        {
            Caption = caption;
            Text = text;
            Tag = tag;
        }
    }
}
