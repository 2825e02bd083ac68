/*
 * A command that closes the spreadsheet view by calling Close on the view model.
 */
using QuabeRa.Spreadsheet.Interfaces;

namespace QuabeRa.Spreadsheet.Commands
{
    public class CloseCommand : SpreadsheetCommandBase
    {
        public CloseCommand(ISpreadsheetViewModel viewModel)
            : base(viewModel)
        {
        }

        public override string SvgImageName
        {
            get
            {
                return "Close";
            }
        }

        public override string Caption
        {
            get
            {
                return "Close";
            }
        }

        public override bool CanExecute()
        {
            // No condition is checked, so Close can be requested at any time, including while
            // changes are still unsaved.
            return true;
        }

        public override void Execute()
        {
            Control.Close();
        }
    }
}
