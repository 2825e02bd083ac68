/*
 * Workflow step with an int result: it asks the spreadsheet for its row count and writes it to
 * Result. The step calls no editing method.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Spreadsheet
{
    [Activity("Get Row Count")]
    public sealed class GetRowCountActivity : NativeActivity<int>
    {
        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        public GetRowCountActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var spreadsheet = Spreadsheet.Get(context);
            Result.Set(context, spreadsheet.GetRowCount());
        }
    }
}
