// Stand-in for DevExpress, which no registry serves: a worksheet over a ClosedXML sheet: cells and ranges, rows and columns, sheet-scoped names, pictures, links, comments, import and export of lists, copying and recalculation. Cell and column indexes are zero-based, as in the real API.
using System.Linq;
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    public class Worksheet : IRangeProvider
    {
        private readonly Workbook _workbook;

        internal Worksheet(Workbook workbook, IXLWorksheet sheet)
        {
            _workbook = workbook;
            Xl = sheet;
        }

        internal IXLWorksheet Xl { get; }

        public IWorkbook Workbook => _workbook;

        public DefinedNameCollection DefinedNames => new DefinedNameCollection(Xl.DefinedNames);

        public CellCollection Cells => new CellCollection(this);

        public ColumnCollection Columns => new ColumnCollection(this);

        public RowCollection Rows => new RowCollection(this);

        public Cell this[int rowIndex, int columnIndex] => new Cell(Xl.Cell(rowIndex + 1, columnIndex + 1));

        public IRangeProvider Range => this;

        CellRange IRangeProvider.this[string reference] => new CellRange(Xl.Range(reference));

        public string Name => Xl.Name;

        public PictureCollection Pictures => new PictureCollection(this);

        public HyperlinkCollection Hyperlinks => new HyperlinkCollection();

        public CommentCollection Comments => new CommentCollection();

        public WorksheetView ActiveView => new WorksheetView(Xl);

        /// <summary>The cells from A1 to the last used cell; A1 alone on an empty sheet.</summary>
        public CellRange GetUsedRange()
        {
            var last = Xl.LastCellUsed();
            return new CellRange(last == null ? Xl.Range("A1") : Xl.Range(Xl.Cell(1, 1), last));
        }

        public void InsertCells(CellRange range, InsertCellsMode mode)
        {
            var r = range.XlRange;
            switch (mode)
            {
                case InsertCellsMode.ShiftCellsRight: r.InsertColumnsBefore(r.ColumnCount()); break;
                case InsertCellsMode.EntireRow: Xl.Row(range.TopRowIndex + 1).InsertRowsAbove(r.RowCount()); break;
                case InsertCellsMode.EntireColumn: Xl.Column(range.LeftColumnIndex + 1).InsertColumnsBefore(r.ColumnCount()); break;
                default: r.InsertRowsAbove(r.RowCount()); break;
            }
        }

        public void DeleteCells(CellRange range, DeleteMode mode)
        {
            switch (mode)
            {
                case DeleteMode.ShiftCellsLeft: range.XlRange.Delete(XLShiftDeletedCells.ShiftCellsLeft); break;
                case DeleteMode.EntireRow: Xl.Rows(range.TopRowIndex + 1, range.BottomRowIndex + 1).Delete(); break;
                case DeleteMode.EntireColumn: Xl.Columns(range.LeftColumnIndex + 1, range.RightColumnIndex + 1).Delete(); break;
                default: range.XlRange.Delete(XLShiftDeletedCells.ShiftCellsUp); break;
            }
        }

        public void MergeCells(CellRange range) => range.XlRange.Merge();

        public void UnMergeCells(CellRange range) => range.XlRange.Unmerge();

        /// <summary>Writes the list from the given cell down: an object's properties (all, or those the options name) across a row, a simple value in one cell.</summary>
        public void Import(object source, int firstRowIndex, int firstColumnIndex, DataSourceImportOptions options = null)
        {
            int row = firstRowIndex + 1;
            foreach (var item in (System.Collections.IEnumerable)source)
            {
                if (item == null || item is string || item.GetType().IsPrimitive || item is decimal || item is System.DateTime)
                {
                    Xl.Cell(row++, firstColumnIndex + 1).Value = XLCellValue.FromObject(item);
                    continue;
                }
                var properties = System.ComponentModel.TypeDescriptor.GetProperties(item);
                var names = options?.PropertyNames ?? properties.Cast<System.ComponentModel.PropertyDescriptor>().Select(p => p.Name).ToArray();
                for (int i = 0; i < names.Length; i++)
                    Xl.Cell(row, firstColumnIndex + 1 + i).Value = XLCellValue.FromObject(properties[names[i]]?.GetValue(item));
                row++;
            }
        }

        public void Import(System.Data.DataTable table, bool addHeader, int firstRowIndex, int firstColumnIndex)
        {
            int row = firstRowIndex + 1;
            if (addHeader)
            {
                for (int c = 0; c < table.Columns.Count; c++)
                    Xl.Cell(row, firstColumnIndex + 1 + c).Value = table.Columns[c].ColumnName;
                row++;
            }
            foreach (System.Data.DataRow dataRow in table.Rows)
            {
                for (int c = 0; c < table.Columns.Count; c++)
                    Xl.Cell(row, firstColumnIndex + 1 + c).Value = XLCellValue.FromObject(dataRow.IsNull(c) ? null : dataRow[c]);
                row++;
            }
        }

        /// <summary>A table of the range's cell values; with headers the first row names the columns.</summary>
        public System.Data.DataTable CreateDataTable(CellRange range, bool rangeHasHeaders)
        {
            var table = new System.Data.DataTable(Name);
            var rows = range.XlRange.Rows().ToList();
            for (int c = 1; c <= range.ColumnCount; c++)
                table.Columns.Add(rangeHasHeaders && rows.Count > 0 ? rows[0].Cell(c).GetString() : "Column" + c, typeof(object));
            foreach (var row in rows.Skip(rangeHasHeaders ? 1 : 0))
                table.Rows.Add(Enumerable.Range(1, range.ColumnCount).Select(c => row.Cell(c).Value).Select(v => v.IsBlank ? null : v.IsNumber ? v.GetNumber() : v.IsBoolean ? v.GetBoolean() : v.IsDateTime ? v.GetDateTime() : (object)v.ToString()).ToArray());
            return table;
        }

        /// <summary>
        /// Replaces this sheet's cells, formats and names with those of the other sheet, which
        /// may belong to another workbook.
        /// </summary>
        public void CopyFrom(Worksheet source)
        {
            Xl.Clear();
            new DefinedNameCollection(Xl.DefinedNames).Clear();
            foreach (var cell in source.Xl.CellsUsed())
                Xl.Cell(cell.Address.RowNumber, cell.Address.ColumnNumber).CopyFrom(cell);
            foreach (var column in source.Xl.ColumnsUsed())
                Xl.Column(column.ColumnNumber()).Width = column.Width;
            foreach (var name in source.Xl.DefinedNames)
                Xl.DefinedNames.Add(name.Name, name.RefersTo);
        }

        /// <summary>The value of the cell at the zero-based column and row (column first, as in the real API).</summary>
        public CellValue GetCellValue(int columnIndex, int rowIndex) => new CellValue(Xl.Cell(rowIndex + 1, columnIndex + 1).Value);

        /// <summary>Makes the row the top one of the sheet's view.</summary>
        public void ScrollToRow(int rowIndex) => Xl.SheetView.TopLeftCellAddress = Xl.Cell(rowIndex + 1, 1).Address;

        public SheetAutoFilter AutoFilter => new SheetAutoFilter(Xl);

        public void Calculate()
        {
            Xl.RecalculateAllFormulas();
        }

        public override bool Equals(object obj) => obj is Worksheet other && other.Xl == Xl;

        public override int GetHashCode() => Xl.GetHashCode();
    }
}
