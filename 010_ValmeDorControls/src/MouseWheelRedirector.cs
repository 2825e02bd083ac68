using System.Windows.Forms;

namespace ValmeDor.Controls
{
    /// <summary>
    /// Sends the mouse wheel over an attached control to the nearest scrolling parent, so a form
    /// full of editors scrolls instead of the editor under the mouse swallowing the wheel.
    /// </summary>
    public static class MouseWheelRedirector
    {
        public static void Attach(Control control)
        {
            control.MouseWheel += Control_MouseWheel;
        }

        private static void Control_MouseWheel(object sender, MouseEventArgs e)
        {
            var scrollable = FindScrollableParent(sender as Control);
            if (scrollable == null)
            {
                return;
            }
            // The editor under the mouse keeps its value; the parent scrolls by its own small step
            // for each notch of the wheel.
            if (e is HandledMouseEventArgs handled)
            {
                handled.Handled = true;
            }
            var scroll = scrollable.VerticalScroll;
            var value = scroll.Value - e.Delta / 120 * scroll.SmallChange;
            scroll.Value = System.Math.Max(scroll.Minimum, System.Math.Min(scroll.Maximum, value));
            scrollable.PerformLayout();
        }

        private static ScrollableControl FindScrollableParent(Control control)
        {
            for (var parent = control?.Parent; parent != null; parent = parent.Parent)
            {
                if (parent is ScrollableControl scrollable && scrollable.AutoScroll && scrollable.VerticalScroll.Visible)
                {
                    return scrollable;
                }
            }
            return null;
        }

        /// <summary>Attaches the control and every control inside it.</summary>
        public static void AttachWithChildren(Control control)
        {
            Attach(control);
            foreach (Control child in control.Controls)
                AttachWithChildren(child);
        }
    }
}
