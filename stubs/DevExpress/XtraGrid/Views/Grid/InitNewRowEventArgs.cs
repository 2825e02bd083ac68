// Stand-in for DevExpress, which no registry serves: a new row was added to a view; a handler fills its first values.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class InitNewRowEventArgs : System.EventArgs
    {
        public InitNewRowEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
    }

    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);
}
