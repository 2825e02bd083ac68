/*
 * Workflow step that inserts rows for the rows a range string covers; unlike the Add Cell step, it
 * has no mode argument.
 */
using System;
using System.Activities;
using DevExpress.Spreadsheet;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Add Rows by Range")]
    public sealed class AddRowsByRangeActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        [RequiredArgument]
        public InArgument<string> Range { get; set; }

        public AddRowsByRangeActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = Spreadsheet.Get(context);
            var range = Range.Get(context);
            // The insert mode is always EntireRow, so the range only chooses which rows get
            // inserted. A caller cannot pick cell shifting here.
            spreadsheet.AddRow(range, InsertCellsMode.EntireRow);
        }
    }
}
