// Stand-in for DevExpress, which no registry serves: one column of a worksheet; its width in characters.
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

        public double WidthInCharacters
        {
            get => _column.Width;
            set => _column.Width = value;
        }
    }
}
