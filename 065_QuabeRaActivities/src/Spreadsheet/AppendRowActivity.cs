/*
 * Workflow step that adds one row of string values to the spreadsheet by passing a
 * StringCollection to AppendRow. AppendRow decides where the row goes and how the values map to
 * columns.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Append Row")]
    public sealed class AppendRowActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        [RequiredArgument]
        public InArgument<StringCollection> Values { get; set; }

        public AppendRowActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = Spreadsheet.Get(context);
            var values = Values.Get(context);
            spreadsheet.AppendRow(values);
        }
    }
}
