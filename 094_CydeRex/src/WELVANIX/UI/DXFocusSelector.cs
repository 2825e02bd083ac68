using System;
using System.Windows.Forms;

namespace WELVANIX.UI
{
    /// <summary>
    /// Selects the whole text of a text editor as it gets the focus, in every child control of the
    /// container. SetupChildControlGotFocusEvents hooks the controls added since.
    /// </summary>
    public class DXFocusSelector
    {
        private readonly Control _container;

        public DXFocusSelector(Control container)
        {
            _container = container;
            SetupChildControlGotFocusEvents();
        }

        public void SetupChildControlGotFocusEvents()
        {
            Hook(_container);
        }

        private void Hook(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is TextBoxBase)
                {
                    c.GotFocus -= Control_GotFocus;
                    c.GotFocus += Control_GotFocus;
                }
                Hook(c);
            }
        }

        private void Control_GotFocus(object sender, EventArgs e)
        {
            var textBox = (TextBoxBase)sender;
            // Selected after the click that gave the focus has placed the caret.
            textBox.BeginInvoke(new Action(textBox.SelectAll));
        }
    }
}
