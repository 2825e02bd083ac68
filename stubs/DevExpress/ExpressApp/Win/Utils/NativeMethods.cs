// Stand-in for DevExpress, which no registry serves: sets the icons of a form.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.ExpressApp.Win.Utils
{
    public static class NativeMethods
    {
        public static void SetFormIcon(Form form, Icon smallIcon, Icon largeIcon)
        {
            form.Icon = largeIcon ?? smallIcon;
        }
    }
}
