// Stand-in for DevExpress, which no registry serves: a window of a WinForms application: a frame shown in a form, which tells when it closes.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.ExpressApp.Win
{
    public class WinWindow : Window
    {
        public event CancelEventHandler Closing;
    }
}
