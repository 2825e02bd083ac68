// Stand-in for DevExpress, which no registry serves: an operation that a vertical grid's iterator runs on each row.
namespace DevExpress.XtraVerticalGrid.Rows
{
    public abstract class RowOperation
    {
        public abstract void Execute(BaseRow row);
    }
}
