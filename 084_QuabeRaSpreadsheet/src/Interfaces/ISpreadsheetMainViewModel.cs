namespace QuabeRa.Spreadsheet.Interfaces
{
    /// <summary>
    /// The main workbook of a project.
    /// </summary>
    public interface ISpreadsheetMainViewModel : ISpreadsheetDocumentViewModel
    {
    }
}
