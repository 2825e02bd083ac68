// Stand-in for DevExpress, which no registry serves: a value typed into a container's editor (a grid cell, a vertical grid row) before it is taken; Valid = false keeps the editor open with ErrorText.
namespace DevExpress.XtraEditors.Controls
{
    public class BaseContainerValidateEditorEventArgs : System.ComponentModel.CancelEventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }

    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);
}
