// Stand-in for DevExpress, which no registry serves: asks for (or hands on) the value of an unbound row in a record.
using System;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid.Events
{
    public class CustomDataEventArgs : EventArgs
    {
        public CustomDataEventArgs(BaseRow row, int listSourceRowIndex, bool isGetData)
        {
            Row = row;
            ListSourceRowIndex = listSourceRowIndex;
            IsGetData = isGetData;
        }

        public BaseRow Row { get; }
        public int ListSourceRowIndex { get; }
        public bool IsGetData { get; }
        public bool IsSetData => !IsGetData;
        public object Value { get; set; }
    }
}
