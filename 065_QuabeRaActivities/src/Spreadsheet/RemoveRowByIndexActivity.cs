/*
 * Workflow step that removes one row, chosen by integer position, through the one-argument
 * RemoveRow overload.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Remove Row by Index")]
    public sealed class RemoveRowByIndexActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        [RequiredArgument]
        public InArgument<int> Index { get; set; }

        public RemoveRowByIndexActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = Spreadsheet.Get(context);
            var index = Index.Get(context);
            // The index is not bounds-checked here and reaches RemoveRow exactly as bound in the
            // workflow.
            spreadsheet.RemoveRow(index);
        }
    }
}
