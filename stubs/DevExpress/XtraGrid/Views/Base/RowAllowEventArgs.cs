// Stand-in for DevExpress, which no registry serves: a row the focus is about to leave; Allow = false keeps it there.
namespace DevExpress.XtraGrid.Views.Base
{
    public class RowAllowEventArgs : RowEventArgs
    {
        public RowAllowEventArgs(int rowHandle, bool allow) : base(rowHandle)
        {
            Allow = allow;
        }

        public bool Allow { get; set; }
    }

    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);
}
