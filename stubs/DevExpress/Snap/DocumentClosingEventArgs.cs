// Stand-in for DevExpress, which no registry serves: the arguments of a Snap document closing; Handled set by a handler keeps the document open.
using System.ComponentModel;

namespace DevExpress.Snap
{
    public class DocumentClosingEventArgs : CancelEventArgs
    {
        public bool Handled { get; set; }
    }
}
