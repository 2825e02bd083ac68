// Stand-in for DevExpress, which no registry serves: a worksheet's AutoFilter, ClosedXML's: set on a range, or taken off.
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    public class SheetAutoFilter
    {
        private readonly IXLWorksheet _sheet;

        internal SheetAutoFilter(IXLWorksheet sheet)
        {
            _sheet = sheet;
        }

        public void Apply(CellRange range) => range.XlRange.SetAutoFilter();

        public void Disable() => _sheet.AutoFilter.IsEnabled = false;
    }
}
