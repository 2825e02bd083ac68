// Stand-in for DevExpress, which no registry serves: a window of a WinForms application: a frame shown in a form, which tells when it closes.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.ExpressApp.Win
{
    public class WinWindow : Window
    {
        public WinWindow(XafApplication application, TemplateContext context, IEnumerable<Controller> controllers)
            : base(application, context, controllers)
        {
        }

        /// <summary>Raised when the window's form is closing; a handler may cancel it.</summary>
        public event CancelEventHandler Closing;

        internal void OnClosing(CancelEventArgs e)
        {
            Closing?.Invoke(this, e);
        }
    }
}
