// Stand-in for DevExpress, which no registry serves: makes the open forms repaint after a change to the default look and feel.
using System.Windows.Forms;

namespace DevExpress.LookAndFeel
{
    public static class LookAndFeelHelper
    {
        public static void ForceDefaultLookAndFeelChanged()
        {
            foreach (Form form in Application.OpenForms)
                form.Invalidate(true);
        }
    }
}
