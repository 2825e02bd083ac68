// Stand-in for DevExpress, which no registry serves: asks for the detail rows of a master row for one relation.
using System.Collections;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class MasterRowGetChildListEventArgs : System.EventArgs
    {
        public MasterRowGetChildListEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; }
        public int RelationIndex { get; }
        public IList ChildList { get; set; }
    }
}
