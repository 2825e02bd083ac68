using DevExpress.XtraSpreadsheet;

namespace QuabeRa.Spreadsheet.Interfaces
{
    /// <summary>
    /// A workbook view model that a spreadsheet screen hands its control to.
    /// </summary>
    public interface ISpreadsheetModuleViewModel : ISpreadsheetViewModel
    {
        SpreadsheetControl SpreadsheetControl { get; set; }
    }
}
