// Stand-in for DevExpress, which no registry serves: the drawing information of a group row: its column, value and the text drawn.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridGroupRowInfo : DevExpress.Utils.Drawing.ObjectInfoArgs
    {
        public GridColumn Column { get; set; }
        public object EditValue { get; set; }
        public string GroupText { get; set; }
    }
}
