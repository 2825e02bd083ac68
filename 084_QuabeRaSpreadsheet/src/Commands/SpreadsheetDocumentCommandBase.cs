/*
 * The base for commands that drive an ISpreadsheetDocumentViewModel, which subclasses use through
 * the inherited Control property.
 */
using QuabeRa.Commands;
using QuabeRa.Spreadsheet.Interfaces;

namespace QuabeRa.Spreadsheet.Commands
{
    public abstract class SpreadsheetDocumentCommandBase : CommandControl<ISpreadsheetDocumentViewModel>
    {
        public SpreadsheetDocumentCommandBase(ISpreadsheetDocumentViewModel source)
            : base(source)
        {
        }
    }
}
