// Stand-in for DevExpress, which no registry serves: one column of a worksheet: its width in characters, visibility, insert and copy.
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    public class Column
    {
        private readonly IXLColumn _column;

        internal Column(IXLColumn column)
        {
            _column = column;
        }

        public int Index => _column.ColumnNumber() - 1;

        public bool Visible
        {
            get => !_column.IsHidden;
            set { if (value) _column.Unhide(); else _column.Hide(); }
        }

        /// <summary>Inserts an empty column before this one.</summary>
        public void Insert() => _column.InsertColumnsBefore(1);

        /// <summary>Replaces this column's cells with those of the source column.</summary>
        public void CopyFrom(Column source)
        {
            _column.Clear();
            foreach (var cell in source._column.CellsUsed())
                _column.Cell(cell.Address.RowNumber).CopyFrom(cell);
        }

        public double WidthInCharacters
        {
            get => _column.Width;
            set => _column.Width = value;
        }
    }
}
