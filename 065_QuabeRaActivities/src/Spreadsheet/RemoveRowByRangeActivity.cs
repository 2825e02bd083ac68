/*
 * Workflow step that removes the rows selected by a range string through the string overload of
 * RemoveRow. Unlike Remove Cell, it takes no delete mode, so the caller cannot choose how the
 * removal is done.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Remove Rows by Range")]
    public sealed class RemoveRowByRangeActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        [RequiredArgument]
        public InArgument<string> Range { get; set; }

        public RemoveRowByRangeActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = Spreadsheet.Get(context);
            var range = Range.Get(context);
            spreadsheet.RemoveRow(range);
        }
    }
}
