/*
 * Adds document-module features and an IsSheetActive flag to the spreadsheet view model.
 */
using QuabeRa.ModuleBase.Documents.Interfaces;

namespace QuabeRa.Spreadsheet.Interfaces
{ 
    public interface ISpreadsheetDocumentViewModel : ISpreadsheetViewModel, IDocumentModuleViewModel
    {
        bool IsSheetActive { get; }
    }
}
