/*
 * Workflow activity that undoes merging for a range by passing the Range text to the spreadsheet
 * item's UnMergeCells. It changes that item and produces no result.
 */
using System.Activities;

using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("UnMerge Cells")]
    public sealed class UnMergeCellsActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet
        {
            get;
            set;
        }

        [RequiredArgument]
        public InArgument<string> Range
        {
            get;
            set;
        }

        public UnMergeCellsActivity()
        {
            // The designer shows the UnMerge Cells attribute text, copied here into DisplayName.
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = this.Spreadsheet.Get(context);
            string range = Range.Get(context);

            // This takes the same inputs as MergeCellsActivity, a spreadsheet item and a range
            // string, but calls UnMergeCells instead.
            spreadsheet.UnMergeCells(range);
        }
    }
}
