// Stand-in for DevExpress, which no registry serves: the columns of a worksheet by zero-based index.
namespace DevExpress.Spreadsheet
{
    public class ColumnCollection
    {
        private readonly Worksheet _worksheet;

        internal ColumnCollection(Worksheet worksheet)
        {
            _worksheet = worksheet;
        }

        public Column this[int index] => new Column(_worksheet.Xl.Column(index + 1));
    }
}
