// Stand-in for DevExpress, which no registry serves: the rows of a worksheet by zero-based index: insert, remove, hide.
namespace DevExpress.Spreadsheet
{
    public class RowCollection
    {
        private readonly Worksheet _worksheet;

        internal RowCollection(Worksheet worksheet)
        {
            _worksheet = worksheet;
        }

        /// <summary>The zero-based index of the last row holding a value (-1 on an empty sheet).</summary>
        public int LastUsedIndex => (_worksheet.Xl.LastRowUsed()?.RowNumber() ?? 0) - 1;

        public Row this[int index] => new Row(_worksheet.Xl.Row(index + 1));

        public void Insert(int index) => Insert(index, 1);

        public void Insert(int index, int count) => _worksheet.Xl.Row(index + 1).InsertRowsAbove(count);

        public void Remove(int index) => Remove(index, 1);

        public void Remove(int index, int count) => _worksheet.Xl.Rows(index + 1, index + count).Delete();

        public void Hide(int first, int last) => _worksheet.Xl.Rows(first + 1, last + 1).Hide();

        public void Unhide(int first, int last) => _worksheet.Xl.Rows(first + 1, last + 1).Unhide();
    }
}
