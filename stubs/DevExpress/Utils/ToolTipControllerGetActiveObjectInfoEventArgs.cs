// Stand-in for DevExpress, which no registry serves: asks which object is under the mouse and what tip it shows (Info).
namespace DevExpress.Utils
{
    public class ToolTipControllerGetActiveObjectInfoEventArgs : System.EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(System.Windows.Forms.Control selectedControl, System.Drawing.Point controlMousePosition)
        {
            SelectedControl = selectedControl;
            ControlMousePosition = controlMousePosition;
        }

        public System.Windows.Forms.Control SelectedControl { get; }
        public System.Drawing.Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);
}
