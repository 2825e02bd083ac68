/*
 * Event data carrying one settable flag that tells handlers whether something is visible.
 */
using System;

namespace WELVANIX.UI.Controls
{
    public class VisibilityEventArgs : EventArgs
    {
        public bool Visible { get; set; }

        public VisibilityEventArgs(bool visible)
        {
            Visible = visible;
        }
    }
}
