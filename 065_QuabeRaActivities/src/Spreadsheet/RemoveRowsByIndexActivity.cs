/*
 * Workflow step that removes a block of rows, given a start position and a count, passing both
 * unchanged to the two-argument RemoveRow overload.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Remove Rows by Index")]
    public sealed class RemoveRowsByIndexActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        [RequiredArgument]
        public InArgument<int> Index { get; set; }

        [RequiredArgument]
        public InArgument<int> Count { get; set; }

        public RemoveRowsByIndexActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = Spreadsheet.Get(context);
            var index = Index.Get(context);
            var count = Count.Get(context);
            // Both values are plain ints, so Index must stay first and Count second; a swap would
            // still compile and remove a different block.
            spreadsheet.RemoveRow(index, count);
        }
    }
}
