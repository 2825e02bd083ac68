// Stand-in for DevExpress, which no registry serves: how a worksheet is shown and printed: its page orientation.
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    public class WorksheetView
    {
        private readonly IXLWorksheet _sheet;

        internal WorksheetView(IXLWorksheet sheet)
        {
            _sheet = sheet;
        }

        public PageOrientation Orientation
        {
            get => _sheet.PageSetup.PageOrientation == XLPageOrientation.Landscape ? PageOrientation.Landscape
                : _sheet.PageSetup.PageOrientation == XLPageOrientation.Portrait ? PageOrientation.Portrait : PageOrientation.Default;
            set => _sheet.PageSetup.PageOrientation = value == PageOrientation.Landscape ? XLPageOrientation.Landscape
                : value == PageOrientation.Portrait ? XLPageOrientation.Portrait : XLPageOrientation.Default;
        }
    }
}
