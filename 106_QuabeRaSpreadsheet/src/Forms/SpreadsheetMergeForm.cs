using QuabeRa.Core.Interfaces;
using QuabeRa.Spreadsheet.Interfaces;

namespace QuabeRa.Spreadsheet.Forms
{
    /// <summary>
    /// Editor window of a spreadsheet mail-merge template; the view model hands it the objects
    /// whose fields the template may use.
    /// </summary>
    public class SpreadsheetMergeForm : SpreadsheetForm, IMergeDesigner
    {
        public SpreadsheetMergeForm(ISpreadsheetMergeViewModel viewModel) : base(viewModel)
        {
        }

        public object MergeFields { get; private set; }

        public void SetMergeFields(object items)
        {
            MergeFields = items;
        }
    }
}
