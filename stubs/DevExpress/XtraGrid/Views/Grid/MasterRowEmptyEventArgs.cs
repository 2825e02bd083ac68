// Stand-in for DevExpress, which no registry serves: asks whether a master row has no detail rows for one relation.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class MasterRowEmptyEventArgs : System.EventArgs
    {
        public MasterRowEmptyEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; }
        public int RelationIndex { get; }
        public bool IsEmpty { get; set; }
    }
}
