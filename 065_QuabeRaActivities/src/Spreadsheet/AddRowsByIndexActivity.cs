/*
 * Workflow step that inserts several rows at once: it reads a start position and a count and
 * passes both to the two-argument AddRow overload.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Add Rows by Index")]
    public sealed class AddRowsByIndexActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        [RequiredArgument]
        public InArgument<int> Index { get; set; }

        [RequiredArgument]
        public InArgument<int> Count { get; set; }

        public AddRowsByIndexActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = Spreadsheet.Get(context);
            var index = Index.Get(context);
            var count = Count.Get(context);
            // Neither value is checked here, so a zero or negative Count reaches AddRow as given.
            // Both are ints, so Index must stay before Count.
            spreadsheet.AddRow(index, count);
        }
    }
}
