// Stand-in for DevExpress, which no registry serves: an editor value about to change; a handler may cancel it.
using System.ComponentModel;

namespace DevExpress.XtraEditors.Controls
{
    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue)
        {
            NewValue = newValue;
        }
        public object NewValue { get; set; }
    }
}
