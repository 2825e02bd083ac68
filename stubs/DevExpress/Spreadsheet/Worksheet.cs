// Stand-in for DevExpress, which no registry serves: a worksheet over a ClosedXML sheet: cells, sheet-scoped names, column widths, copying and recalculation. Cell and column indexes are zero-based, as in the real API.
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    public class Worksheet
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

        public void Calculate()
        {
            Xl.RecalculateAllFormulas();
        }

        public override bool Equals(object obj) => obj is Worksheet other && other.Xl == Xl;

        public override int GetHashCode() => Xl.GetHashCode();
    }
}
