// Stand-in for DevExpress, which no registry serves: the cells of a worksheet, by zero-based row and column or by an A1 reference.
namespace DevExpress.Spreadsheet
{
    public class CellCollection
    {
        private readonly Worksheet _worksheet;

        internal CellCollection(Worksheet worksheet)
        {
            _worksheet = worksheet;
        }

        public Cell this[int rowIndex, int columnIndex] => new Cell(_worksheet.Xl.Cell(rowIndex + 1, columnIndex + 1));

        public Cell this[string reference] => new Cell(_worksheet.Xl.Cell(reference));
    }
}
