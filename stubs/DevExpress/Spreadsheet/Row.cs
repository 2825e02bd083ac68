// Stand-in for DevExpress, which no registry serves: one row of a worksheet over a ClosedXML row.
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    public class Row
    {
        internal Row(IXLRow row)
        {
            Xl = row;
        }

        internal IXLRow Xl { get; }

        public int Index => Xl.RowNumber() - 1;

        public bool Visible
        {
            get => !Xl.IsHidden;
            set { if (value) Xl.Unhide(); else Xl.Hide(); }
        }

        /// <summary>Replaces this row's cells with those of the source row.</summary>
        public void CopyFrom(Row source)
        {
            Xl.Clear();
            foreach (var cell in source.Xl.CellsUsed())
                Xl.Cell(cell.Address.ColumnNumber).CopyFrom(cell);
        }
    }
}
