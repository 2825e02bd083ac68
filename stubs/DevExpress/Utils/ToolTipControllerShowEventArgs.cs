// Stand-in for DevExpress, which no registry serves: a tool tip about to show over a control; the handler may change its text.
namespace DevExpress.Utils
{
    public class ToolTipControllerShowEventArgs : System.EventArgs
    {
        public ToolTipControllerShowEventArgs(System.Windows.Forms.Control selectedControl, string toolTip)
        {
            SelectedControl = selectedControl;
            ToolTip = toolTip;
        }

        public System.Windows.Forms.Control SelectedControl { get; }
        public string ToolTip { get; set; }
    }

    public delegate void ToolTipControllerBeforeShowEventHandler(object sender, ToolTipControllerShowEventArgs e);
}
