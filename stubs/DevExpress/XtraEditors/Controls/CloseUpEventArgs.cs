// Stand-in for DevExpress, which no registry serves: the value an editor's drop-down closes with, and how it closed.
namespace DevExpress.XtraEditors.Controls
{
    public class CloseUpEventArgs : System.EventArgs
    {
        public CloseUpEventArgs(object value, bool acceptValue, PopupCloseMode closeMode)
        {
            Value = value;
            AcceptValue = acceptValue;
            CloseMode = closeMode;
        }

        public object Value { get; set; }
        public bool AcceptValue { get; set; }
        public PopupCloseMode CloseMode { get; }
    }

    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);
}
