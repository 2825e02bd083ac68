// Stand-in for DevExpress, which no registry serves: a WinForms drag over a tree list with the place it would insert at.
using System.Windows.Forms;

namespace DevExpress.XtraTreeList
{
    public class DXDragEventArgs
    {
        public DXDragEventArgs(DragEventArgs args, DragInsertPosition position)
        {
            Args = args;
            DragInsertPosition = position;
        }

        public DragEventArgs Args { get; }
        public DragInsertPosition DragInsertPosition { get; }
    }
}
