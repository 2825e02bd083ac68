// Stand-in for DevExpress, which no registry serves: the font of a cell; only bold is used.
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    public class SpreadsheetFont
    {
        private readonly IXLCell _cell;

        internal SpreadsheetFont(IXLCell cell)
        {
            _cell = cell;
        }

        public bool Bold
        {
            get => _cell.Style.Font.Bold;
            set => _cell.Style.Font.Bold = value;
        }
    }
}
