// Stand-in for DevExpress, which no registry serves: workbook options; the culture is kept (formulas are always read in invariant form).
using System.Globalization;

namespace DevExpress.Spreadsheet
{
    public class WorkbookOptions
    {
        public CultureInfo Culture { get; set; } = CultureInfo.CurrentCulture;
    }
}
