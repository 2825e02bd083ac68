/*
 * Workflow step that inserts one row into the spreadsheet at the integer position given in Index,
 * using the one-argument AddRow overload in a single synchronous call.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Add Row by Index")]
    public sealed class AddRowActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        [RequiredArgument]
        public InArgument<int> Index { get; set; }

        public AddRowActivity()
        {
            // The designer label comes from the class's Activity attribute, so the shown name is
            // changed by editing the attribute text, not this line.
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = Spreadsheet.Get(context);
            var index = Index.Get(context);
            spreadsheet.AddRow(index);
        }
    }
}
