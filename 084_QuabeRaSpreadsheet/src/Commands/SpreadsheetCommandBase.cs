/*
 * The base for commands that drive an ISpreadsheetViewModel; subclasses reach it through the
 * inherited Control property.
 */
using QuabeRa.Commands;
using QuabeRa.Spreadsheet.Interfaces;

namespace QuabeRa.Spreadsheet.Commands
{
    public abstract class SpreadsheetCommandBase : CommandControl<ISpreadsheetViewModel>
    {
        public SpreadsheetCommandBase(ISpreadsheetViewModel source)
            : base(source)
        {

        }
    }
}
