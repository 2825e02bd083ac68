// Stand-in for DevExpress, which no registry serves: what is under a point of a table view.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; set; }
        public bool InRowCell => Column != null && RowHandle >= 0;
        public System.Drawing.Point HitPoint { get; set; }
        public bool InRow => RowHandle >= 0;
        public bool InColumn { get; set; }
        public GridHitTest HitTest { get; set; }
    }
}
