// Stand-in for DevExpress, which no registry serves: an event about one row of a view.
namespace DevExpress.XtraGrid.Views.Base
{
    public class RowEventArgs : System.EventArgs
    {
        public RowEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
    }

    public delegate void RowEventHandler(object sender, RowEventArgs e);
}
