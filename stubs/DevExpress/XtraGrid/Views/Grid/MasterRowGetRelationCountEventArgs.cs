// Stand-in for DevExpress, which no registry serves: asks how many detail relations a master row has.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class MasterRowGetRelationCountEventArgs : System.EventArgs
    {
        public MasterRowGetRelationCountEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public int RelationCount { get; set; }
    }
}
