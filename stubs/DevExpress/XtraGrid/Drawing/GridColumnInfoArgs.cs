// Stand-in for DevExpress, which no registry serves: what a column header shows: its caption and inner elements.
using System.Collections.Generic;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Drawing
{
    public class GridColumnInfoArgs : ObjectInfoArgs
    {
        public GridColumnInfoArgs(GridColumn column)
        {
            Caption = column?.Caption ?? "";
        }
        public string Caption { get; set; }
        public List<DrawElementInfo> InnerElements { get; } = new List<DrawElementInfo>();
    }
}
