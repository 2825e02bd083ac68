// Stand-in for DevExpress, which no registry serves: a window of a WinForms application: a frame shown in a form, which tells when it closes.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.ExpressApp.Win
{
    public class WinWindow : Window
    {
        private Form form;

        public WinWindow(XafApplication application, TemplateContext context, bool isMain, params Controller[] controllers)
            : base(application, context, isMain, controllers)
        {
        }

        public event CancelEventHandler Closing;

        /// <summary>The form the window is shown in; its closing is passed on as the window's Closing.</summary>
        public Form Form
        {
            get { return form; }
            set
            {
                form = value;
                if (form != null)
                    form.Closing += (s, e) => Closing?.Invoke(this, e);
            }
        }
    }
}
