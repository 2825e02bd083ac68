// Stand-in for DevExpress, which no registry serves: keeps a control's cursor to put it back after the pointer leaves.
using System.Windows.Forms;

namespace DevExpress.ExpressApp.Win.Utils
{
    public class ControlCursorHelper
    {
        private readonly Control control;
        private readonly Cursor cursor;

        public ControlCursorHelper(Control control)
        {
            this.control = control;
            cursor = control.Cursor;
        }

        public void Restore()
        {
            control.Cursor = cursor;
        }
    }
}
