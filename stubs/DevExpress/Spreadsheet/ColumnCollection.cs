// Stand-in for DevExpress, which no registry serves: the columns of a worksheet by zero-based index or heading: insert, remove, hide.
namespace DevExpress.Spreadsheet
{
    public class ColumnCollection
    {
        private readonly Worksheet _worksheet;

        internal ColumnCollection(Worksheet worksheet)
        {
            _worksheet = worksheet;
        }

        /// <summary>The zero-based index of the last column holding a value (-1 on an empty sheet).</summary>
        public int LastUsedIndex => (_worksheet.Xl.LastColumnUsed()?.ColumnNumber() ?? 0) - 1;

        public Column this[int index] => new Column(_worksheet.Xl.Column(index + 1));

        /// <summary>A column by its heading letters ("A", "AB").</summary>
        public Column this[string heading] => new Column(_worksheet.Xl.Column(heading));

        public void Insert(int index) => Insert(index, 1);

        public void Insert(int index, int count) => _worksheet.Xl.Column(index + 1).InsertColumnsBefore(count);

        public void Remove(int index) => _worksheet.Xl.Column(index + 1).Delete();

        public void Hide(int first, int last) => _worksheet.Xl.Columns(first + 1, last + 1).Hide();

        public void Unhide(int first, int last) => _worksheet.Xl.Columns(first + 1, last + 1).Unhide();
    }
}
