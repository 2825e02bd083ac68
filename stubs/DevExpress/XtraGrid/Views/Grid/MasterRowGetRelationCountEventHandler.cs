// Stand-in for DevExpress, which no registry serves: handles the relation-count question of a master row.
namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void MasterRowGetRelationCountEventHandler(object sender, MasterRowGetRelationCountEventArgs e);
}
