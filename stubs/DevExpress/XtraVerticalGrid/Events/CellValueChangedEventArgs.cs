// Stand-in for DevExpress, which no registry serves: a vertical grid cell whose value changed: its row, record and new value.
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid.Events
{
    public class CellValueChangedEventArgs : System.EventArgs
    {
        public CellValueChangedEventArgs(BaseRow row, int recordIndex, object value)
        {
            Row = row;
            RecordIndex = recordIndex;
            Value = value;
        }

        public BaseRow Row { get; }
        public int RecordIndex { get; }
        public int CellIndex { get; set; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}
