using System;
using System.Windows.Forms;

namespace WELVANIX.UI
{
    /// <summary>
    /// Remembers which child control of the container had the focus last, so that the shell can
    /// give it back when the container's tab is selected again.
    /// </summary>
    public class DXFocusTracker
    {
        public Control FocusedControl { get; private set; }

        public DXFocusTracker(Control container)
        {
            Hook(container);
        }

        private void Hook(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                // Enter reaches the containers first and the focused control last.
                c.Enter += Control_Enter;
                Hook(c);
            }
        }

        private void Control_Enter(object sender, EventArgs e)
        {
            FocusedControl = (Control)sender;
        }
    }
}
