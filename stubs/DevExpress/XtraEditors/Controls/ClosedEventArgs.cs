// Stand-in for DevExpress, which no registry serves: how an editor's drop-down closed.
namespace DevExpress.XtraEditors.Controls
{
    public class ClosedEventArgs : System.EventArgs
    {
        public ClosedEventArgs(PopupCloseMode closeMode)
        {
            CloseMode = closeMode;
        }

        public PopupCloseMode CloseMode { get; }
    }
}
