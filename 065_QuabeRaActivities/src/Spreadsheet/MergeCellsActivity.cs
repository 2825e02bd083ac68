/*
 * Workflow activity that merges the cells of a range by calling MergeCells on the spreadsheet item
 * with the Range text. It changes that item and returns no value.
 */
using System.Activities;

using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Merge Cells")]
    public sealed class MergeCellsActivity : NativeActivity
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

        public MergeCellsActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        /// <summary>
        /// With no children scheduled, the activity finishes once MergeCells returns, and an
        /// exception from that call faults the activity.
        /// </summary>
        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = this.Spreadsheet.Get(context);
            string range = Range.Get(context);

            spreadsheet.MergeCells(range);
        }
    }
}
