// Stand-in for DevExpress, which no registry serves: compares two rows' values of a column; a handler may set Result and Handled.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class CustomColumnSortEventArgs : System.EventArgs
    {
        public CustomColumnSortEventArgs(GridColumn column, int listSourceRowIndex1, int listSourceRowIndex2, object value1, object value2)
        {
            Column = column; ListSourceRowIndex1 = listSourceRowIndex1; ListSourceRowIndex2 = listSourceRowIndex2; Value1 = value1; Value2 = value2;
        }
        public GridColumn Column { get; }
        public int ListSourceRowIndex1 { get; }
        public int ListSourceRowIndex2 { get; }
        public object Value1 { get; }
        public object Value2 { get; }
        public int Result { get; set; }
        public bool Handled { get; set; }
    }
}
