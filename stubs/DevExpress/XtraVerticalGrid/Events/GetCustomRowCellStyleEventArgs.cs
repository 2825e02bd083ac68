// Stand-in for DevExpress, which no registry serves: the cell of a vertical grid about to be painted and its appearance, which the handler may change.
using System;
using DevExpress.Utils;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid.Events
{
    public class GetCustomRowCellStyleEventArgs : EventArgs
    {
        public GetCustomRowCellStyleEventArgs(BaseRow row, int recordIndex, AppearanceObject appearance)
        {
            Row = row;
            RecordIndex = recordIndex;
            Appearance = appearance;
        }

        public BaseRow Row { get; }
        public int RecordIndex { get; }
        public AppearanceObject Appearance { get; }

        public int CellIndex { get; set; }
    }
}
