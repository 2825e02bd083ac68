using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ValmeDor.Controls
{
    // Scrollable control wiht intercepted mouse wheel so the control will be scrollable even when focus
    // is set to other control.
    public class MyScrollableControl : XtraScrollableControl
    {
        public MyScrollableControl()
        {
            MouseWheelRedirector.Attach(this);
        }
        protected override void OnMouseClick(MouseEventArgs e)
        {
            // A click takes focus. The base is skipped, so MouseClick handlers never run.
            this.Select();
        }
    }
}
