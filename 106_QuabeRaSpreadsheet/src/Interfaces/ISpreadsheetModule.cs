using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Spreadsheet.Interfaces
{
    /// <summary>
    /// The document module that shows a spreadsheet; the program registers the class that serves it.
    /// </summary>
    public interface ISpreadsheetModule : IModule
    {
    }
}
