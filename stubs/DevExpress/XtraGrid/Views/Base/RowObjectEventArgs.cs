// Stand-in for DevExpress, which no registry serves: an event about one row and the object it shows.
namespace DevExpress.XtraGrid.Views.Base
{
    public class RowObjectEventArgs : RowEventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) : base(rowHandle)
        {
            Row = row;
        }

        public object Row { get; }
    }
}
